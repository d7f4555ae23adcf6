/*
 * Shows a company's holiday rules in a banded grid and lets the user edit them: each row pairs a
 * month-day with solar and lunar settings. When the form is first shown it loads the companies
 * allowed for this menu and user into the lookup. Each change of company reloads the grid through
 * searchProc. newProc and deleteProc only change the DataTable bound to the grid. saveProc sends
 * that table's rows to the server and then queries again, so it relies on the DataTable that
 * searchProc bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PublicLib;
using ClientLib;
using DevExpress.XtraGrid;
using ClientLib.CommonService2;


namespace SELLAVEL
{
    /// <summary>
    /// Overrides the base form's search, new, delete, Excel and save procedures with versions tied
    /// to the one grid and the company lookup.
    /// </summary>
    public class HolidayManager : PublicLib.CommonMDI
    {
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        /// <summary>
        /// Check editor shared by SOLAR_YN and LUNAR_YN: checked stores "Y", unchecked stores "N",
        /// and a null cell is drawn unchecked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl27;
        private DevExpress.XtraEditors.PanelControl panelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// The selected company is the query key in searchProc and is stamped into COMP_CD of every
        /// row newProc adds.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_COMP_CD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView_Main;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMMDD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSOLAR_YN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSOLAR_NM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLUNAR_YN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLUNAR_NM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLUNAR_PRE_DD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLUNAR_NEXT_DD;
        /// <summary>
        /// Masks MMDD with the regex two digits, dash, two digits, so a valid entry looks like
        /// "05-01".
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Numeric mask "#0" used by the lunar before-days and after-days columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.ComponentModel.IContainer components = null;
        public HolidayManager()
        {
            InitializeComponent();
            // Any change of the selected company reloads the grid for the new company.
            lookUpEdit_COMP_CD.EditValueChanged += delegate
            {
                searchProc();
            }; // delegate

            // The company list is fetched on Shown; if that fetch fails, the message is displayed
            // and the form closes.
            Shown += delegate
            {
                try
                {
                    SerializedSqlParam[] para ={
                                                ClientClass.CreateSqlParameter("MENU_ID", System.Data.SqlDbType.NVarChar, m_MenuID, ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("USR_ID", System.Data.SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input)
                                              };

                    ResultData result = ClientClass.GetData("GetCompanyListByMenuUser", para);
                    if (result.isError)
                    {
                        throw new Exception(result.ResultValue);
                    } // if

                    // COMP_CD is the stored value and COMP_NM the displayed text.
                    UtilClass.SetLookup(lookUpEdit_COMP_CD, result.TableData, "COMP_CD", "COMP_NM", true, false, false);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    this.Close();
                } // try - catch

            }; // delegate
        } // constructor

        // Data 조회
        public override void searchProc()
        {
            try
            {
                // With no company chosen there is nothing to query, so the grid is left as it is.
                if (UtilClass.isNull(lookUpEdit_COMP_CD.EditValue)) return;

                this.Cursor = Cursors.WaitCursor;
                // Cleared before the call, so a failed query leaves an empty grid rather than the
                // previous company's rows.
                gridControl_Main.DataSource = null;

                SerializedSqlParam[] para ={
                                            ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, lookUpEdit_COMP_CD.EditValue, ParameterDirection.Input)
                                          };

                ResultData rslt = ClientClass.GetData("GetHolidayManager", para);
                if (rslt.isError) throw new Exception(rslt.ResultValue);

                // saveProc later reads this DataSource back as a DataTable.
                gridControl_Main.DataSource = rslt.TableData;

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(exc.Message);
            } // try - catch
        } // searchProc

        // 새 데이터
        public override void newProc()
        {
            if (UtilClass.isNull(lookUpEdit_COMP_CD.EditValue)) return;

            // Commits any cell still being edited before a new row is added.
            bandedGridView_Main.PostEditor();
            bandedGridView_Main.UpdateCurrentRow();

            bandedGridView_Main.AddNewRow();
            DataRow clsDataRow = bandedGridView_Main.GetFocusedDataRow();
            clsDataRow["COMP_CD"] = lookUpEdit_COMP_CD.EditValue;
            // New rows start with the solar check box ticked.
            clsDataRow["SOLAR_YN"] = "Y";

            bandedGridView_Main.PostEditor();
            bandedGridView_Main.UpdateCurrentRow();

            // Focus 주기
            bandedGridView_Main.FocusedColumn = bandedGridView_Main.Columns["MMDD"];
            // Focusing the control and then its view puts the cursor on MMDD of the new row.
            gridControl_Main.Focus();
            bandedGridView_Main.Focus();
        } // newProc

        // Data 삭제
        public override void deleteProc()
        {
            // Removes rows from the bound table only; the server sees nothing until saveProc runs.
            bandedGridView_Main.DeleteSelectedRows();
        } // deleteProc()

        // 엑셀로 내보내기
        public override void excelProc()
        {
            ExportExcelGrid(gridControl_Main, true);
        } // excelProc()

        // 저장하기
        public override void saveProc()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // PostEditor, UpdateCurrentRow and DoEvents push an unfinished cell edit into the
                // DataTable, so GetChanges below counts it.
                bandedGridView_Main.PostEditor();
                bandedGridView_Main.UpdateCurrentRow();
                System.Windows.Forms.Application.DoEvents();

                System.Data.DataTable dt = gridControl_Main.DataSource as System.Data.DataTable;
                // If nothing changed since the last load, the save stops here with a message and
                // no server call.
                if (dt.GetChanges() == null) throw new Exception("변경된 내용이 없습니다.");
                // Only these columns go to the server.
                System.Data.DataTable saveTable = UtilClass.GetDataTable(dt, true, new string[] { "COMP_CD", "MMDD", "SOLAR_YN", "SOLAR_NM", "LUNAR_YN", "LUNAR_NM", "LUNAR_PRE_DD", "LUNAR_NEXT_DD" });
                #region Key Check
                // A single row with a blank MMDD aborts the whole save before anything is sent.
                for (int i=0; i<saveTable.Rows.Count; i++)
                {
                    if (UtilClass.isNull(saveTable.Rows[i]["MMDD"]))
                    {
                        throw new Exception("월일은 필수입력입니다. 누락된 항목이 있습니다.");
                    } // if
                } // for
                #endregion
                // The table is sent under the name "ADATA".
                saveTable.TableName = "ADATA";

                ResultData[] results ={
                                       new ResultData() {TableData = saveTable}
                                      };
                SerializedSqlParam[] paras ={                                             
                                             ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input),                                                                                          
                                           };

                // The rows go as one table, with the current user passed as REG_ID.
                ResultData result = ClientClass.SetTableData("SaveHolidayManager", results, paras);
                if (result.isError)
                {
                    throw new Exception(result.ResultValue);
                } // if

                this.Cursor = Cursors.Arrow;
                MessageBox.Show("저장 완료");
                // Querying again after a successful save shows the server's rows and resets the
                // table's change tracking.
                this.searchProc();
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(exc.Message);
            } // try - catch
        } // saveProc

        /// <summary>
        /// Releases the designer container's components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three bands: MMDD alone, the solar flag and reason, and the lunar flag, reason,
        /// before-days and after-days. The footer counts MMDD values.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView_Main = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMMDD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSOLAR_YN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSOLAR_NM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLUNAR_YN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLUNAR_NM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLUNAR_PRE_DD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLUNAR_NEXT_DD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl27 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl28 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_COMP_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).BeginInit();
            this.panelControl27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).BeginInit();
            this.panelControl28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_COMP_CD.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Repository
            // 
            this.m_Repository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_Repository_N0,
            this.m_Repository_N1,
            this.m_Repository_N2,
            this.m_Repository_N3,
            this.m_Repository_N4,
            this.m_Repository_DT,
            this.m_Repository_CheckYN});
            // 
            // m_Repository_N0
            // 
            this.m_Repository_N0.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N0.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N0.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N0.Mask.EditMask = "n0";
            this.m_Repository_N0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N1
            // 
            this.m_Repository_N1.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N1.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N1.Mask.EditMask = "n1";
            this.m_Repository_N1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N2
            // 
            this.m_Repository_N2.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N2.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N2.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N2.Mask.EditMask = "n2";
            this.m_Repository_N2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N3
            // 
            this.m_Repository_N3.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N3.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N3.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N3.Mask.EditMask = "n3";
            this.m_Repository_N3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N4
            // 
            this.m_Repository_N4.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N4.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N4.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N4.Mask.EditMask = "n4";
            this.m_Repository_N4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_DT
            // 
            this.m_Repository_DT.AppearanceDropDown.Options.UseTextOptions = true;
            this.m_Repository_DT.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_DT.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_DT.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_DT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // 
            // m_Repository_CheckYN
            // 
            this.m_Repository_CheckYN.Appearance.Options.UseTextOptions = true;
            this.m_Repository_CheckYN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_CheckYN.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_CheckYN.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 41);
            this.gridControl_Main.MainView = this.bandedGridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl_Main.Size = new System.Drawing.Size(1226, 552);
            this.gridControl_Main.TabIndex = 0;
            this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView_Main});
            // 
            // bandedGridView_Main
            // 
            this.bandedGridView_Main.Appearance.FooterPanel.Options.UseFont = true;
            this.bandedGridView_Main.Appearance.HeaderPanel.Options.UseFont = true;
            this.bandedGridView_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView_Main.Appearance.Row.Options.UseFont = true;
            this.bandedGridView_Main.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridView_Main.ColumnPanelRowHeight = 23;
            this.bandedGridView_Main.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colMMDD,
            this.colSOLAR_YN,
            this.colSOLAR_NM,
            this.colLUNAR_YN,
            this.colLUNAR_NM,
            this.colLUNAR_PRE_DD,
            this.colLUNAR_NEXT_DD});
            this.bandedGridView_Main.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.bandedGridView_Main.FooterPanelHeight = 23;
            this.bandedGridView_Main.GridControl = this.gridControl_Main;
            this.bandedGridView_Main.Name = "bandedGridView_Main";
            this.bandedGridView_Main.OptionsNavigation.AutoFocusNewRow = true;
            this.bandedGridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView_Main.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView_Main.OptionsView.ShowFooter = true;
            this.bandedGridView_Main.OptionsView.ShowGroupPanel = false;
            this.bandedGridView_Main.RowHeight = 23;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "회사휴일";
            this.gridBand1.Columns.Add(this.colMMDD);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 75;
            // 
            // colMMDD
            // 
            this.colMMDD.AppearanceCell.Options.UseTextOptions = true;
            this.colMMDD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMMDD.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMMDD.Caption = "월일";
            this.colMMDD.ColumnEdit = this.repositoryItemTextEdit1;
            this.colMMDD.FieldName = "MMDD";
            this.colMMDD.Name = "colMMDD";
            this.colMMDD.OptionsColumn.FixedWidth = true;
            this.colMMDD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MMDD", "{0:#,##0}")});
            this.colMMDD.Visible = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTextEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "\\d\\d-\\d\\d";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "양력 생성조건";
            this.gridBand2.Columns.Add(this.colSOLAR_YN);
            this.gridBand2.Columns.Add(this.colSOLAR_NM);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 250;
            // 
            // colSOLAR_YN
            // 
            this.colSOLAR_YN.AppearanceCell.Options.UseTextOptions = true;
            this.colSOLAR_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSOLAR_YN.Caption = "생성";
            this.colSOLAR_YN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSOLAR_YN.FieldName = "SOLAR_YN";
            this.colSOLAR_YN.Name = "colSOLAR_YN";
            this.colSOLAR_YN.OptionsColumn.FixedWidth = true;
            this.colSOLAR_YN.Visible = true;
            this.colSOLAR_YN.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // colSOLAR_NM
            // 
            this.colSOLAR_NM.Caption = "휴일사유";
            this.colSOLAR_NM.FieldName = "SOLAR_NM";
            this.colSOLAR_NM.Name = "colSOLAR_NM";
            this.colSOLAR_NM.OptionsColumn.FixedWidth = true;
            this.colSOLAR_NM.Visible = true;
            this.colSOLAR_NM.Width = 200;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "음력 생성조건";
            this.gridBand3.Columns.Add(this.colLUNAR_YN);
            this.gridBand3.Columns.Add(this.colLUNAR_NM);
            this.gridBand3.Columns.Add(this.colLUNAR_PRE_DD);
            this.gridBand3.Columns.Add(this.colLUNAR_NEXT_DD);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 400;
            // 
            // colLUNAR_YN
            // 
            this.colLUNAR_YN.AppearanceCell.Options.UseTextOptions = true;
            this.colLUNAR_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLUNAR_YN.Caption = "생성";
            this.colLUNAR_YN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colLUNAR_YN.FieldName = "LUNAR_YN";
            this.colLUNAR_YN.Name = "colLUNAR_YN";
            this.colLUNAR_YN.OptionsColumn.FixedWidth = true;
            this.colLUNAR_YN.Visible = true;
            this.colLUNAR_YN.Width = 50;
            // 
            // colLUNAR_NM
            // 
            this.colLUNAR_NM.Caption = "휴일사유";
            this.colLUNAR_NM.FieldName = "LUNAR_NM";
            this.colLUNAR_NM.Name = "colLUNAR_NM";
            this.colLUNAR_NM.OptionsColumn.FixedWidth = true;
            this.colLUNAR_NM.Visible = true;
            this.colLUNAR_NM.Width = 200;
            // 
            // colLUNAR_PRE_DD
            // 
            this.colLUNAR_PRE_DD.AppearanceCell.Options.UseTextOptions = true;
            this.colLUNAR_PRE_DD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLUNAR_PRE_DD.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLUNAR_PRE_DD.Caption = "煎 몇일";
            this.colLUNAR_PRE_DD.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLUNAR_PRE_DD.FieldName = "LUNAR_PRE_DD";
            this.colLUNAR_PRE_DD.Name = "colLUNAR_PRE_DD";
            this.colLUNAR_PRE_DD.OptionsColumn.FixedWidth = true;
            this.colLUNAR_PRE_DD.Visible = true;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "#0";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ValidateOnEnterKey = true;
            // 
            // colLUNAR_NEXT_DD
            // 
            this.colLUNAR_NEXT_DD.AppearanceCell.Options.UseTextOptions = true;
            this.colLUNAR_NEXT_DD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLUNAR_NEXT_DD.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLUNAR_NEXT_DD.Caption = "後 몇일";
            this.colLUNAR_NEXT_DD.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLUNAR_NEXT_DD.FieldName = "LUNAR_NEXT_DD";
            this.colLUNAR_NEXT_DD.Name = "colLUNAR_NEXT_DD";
            this.colLUNAR_NEXT_DD.OptionsColumn.FixedWidth = true;
            this.colLUNAR_NEXT_DD.Visible = true;
            // 
            // panelControl27
            // 
            this.panelControl27.Controls.Add(this.panelControl28);
            this.panelControl27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl27.Location = new System.Drawing.Point(0, 0);
            this.panelControl27.Name = "panelControl27";
            this.panelControl27.Size = new System.Drawing.Size(1226, 41);
            this.panelControl27.TabIndex = 2;
            // 
            // panelControl28
            // 
            this.panelControl28.Controls.Add(this.lookUpEdit_COMP_CD);
            this.panelControl28.Controls.Add(this.labelControl25);
            this.panelControl28.Location = new System.Drawing.Point(20, 7);
            this.panelControl28.Name = "panelControl28";
            this.panelControl28.Size = new System.Drawing.Size(254, 27);
            this.panelControl28.TabIndex = 2;
            // 
            // lookUpEdit_COMP_CD
            // 
            this.lookUpEdit_COMP_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_COMP_CD.Location = new System.Drawing.Point(92, 2);
            this.lookUpEdit_COMP_CD.Name = "lookUpEdit_COMP_CD";
            this.lookUpEdit_COMP_CD.Properties.AutoHeight = false;
            this.lookUpEdit_COMP_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_COMP_CD.Size = new System.Drawing.Size(160, 23);
            this.lookUpEdit_COMP_CD.TabIndex = 1;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl25.Location = new System.Drawing.Point(2, 2);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl25.Size = new System.Drawing.Size(90, 23);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "사업장";
            // 
            // HolidayManager
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1226, 593);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.panelControl27);
            this.Name = "HolidayManager";
            this.Text = "HolidayManager";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).EndInit();
            this.panelControl27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).EndInit();
            this.panelControl28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_COMP_CD.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
} // namespace
