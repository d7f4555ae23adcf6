/*
 * Keeps a grid of product rows for one site. It loads the site, process and grid lookups, queries
 * rows by site, process and keyword, and lets the user add rows, mark rows for deletion and save
 * them back in one batch. The Shown handler runs GetLookupData and then searchProc. searchProc
 * records the site it searched with in the site lookup's Tag, and newProc and saveProc read that
 * Tag rather than the dropdown's current value. A successful save searches again and refocuses the
 * edited row by its name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SELLAVEL
{
    /// <summary>
    /// The search, new, delete and save actions below override methods of the base form; the
    /// callers of those methods are outside this class.
    /// </summary>
    public class ProductManager : PublicLib.CommonMDI
    {
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl29;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_ROUT_CD;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Its DataSource is the DataTable returned by the last search. deleteProc and saveProc
        /// cast it back to DataTable, so the data they read is whatever searchProc last bound.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Shared by the SEL_YN and DEL_YN columns, it stores the strings "Y" and "N" rather than
        /// booleans, and a null cell shows as unchecked. deleteProc's filter depends on the "Y"
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Check;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_n2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_FAB_KIND;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_GRADE_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_n1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl panelControl28;
        /// <summary>
        /// Besides the chosen site, its Tag holds the site used by the last successful search. New
        /// rows and the save call take the site from the Tag, so they stay tied to the rows on
        /// screen even if the user changes the dropdown without searching.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_COMP_CD;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// Gives the grid's process column its code-to-name list, which GetLookupData loads from a
        /// separate query from the one used for the search filter above the grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ROUT_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.ComponentModel.IContainer components = null;

        public ProductManager()
        {
            InitializeComponent();

            this.textEdit_Search.KeyPress += (sender, e) =>
            {
                // Enter runs the search from the keyword box.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    searchProc();
                }
            };

            this.gridView_Main.FocusedRowChanged += (sender, e) =>
            {
                // The code column can be edited only on rows not yet saved. A fetched row is
                // Unchanged, or Modified once edited, so its code is locked. A row from newProc is
                // Added or Detached, so the code can be typed in.
                DataRow currentRow = this.gridView_Main.GetFocusedDataRow();
                this.gridView_Main.Columns["ITEM_CD"].OptionsColumn.AllowEdit = (currentRow != null && (currentRow.RowState == DataRowState.Added || currentRow.RowState == DataRowState.Detached));
            };

            // Lookups must load before the first search, because searchProc reads the site and
            // process values they fill. A failed lookup closes the screen, and nothing is searched.
            this.Shown += (sender, e) =>
            {
                GetLookupData();
                if (!this.IsDisposed) searchProc();
            };
        }

        private void GetLookupData()
        {
            try
            {
                //상단 우측 사업장 조건
                ClientLib.CommonService2.SerializedSqlParam[] sqlParam = new ClientLib.CommonService2.SerializedSqlParam[]{
                    ClientLib.ClientClass.CreateSqlParameter("MENU_ID", System.Data.SqlDbType.NVarChar, m_MenuID, System.Data.ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("USR_ID", System.Data.SqlDbType.NVarChar, PublicLib.ConstClass._USR_ID, System.Data.ParameterDirection.Input, 0)
                };
                // Loads the sites this menu and user may use. It must run before the process
                // queries, because they pass the site value this lookup ends up holding.
                ClientLib.CommonService2.ResultData resultData = ClientLib.ClientClass.GetData("GetCompanyListByMenuUser", sqlParam);

                if (resultData.isError)
                {
                    throw new Exception(resultData.ResultValue);
                }

                PublicLib.UtilClass.SetLookup(this.lookUpEdit_COMP_CD, resultData.TableData, "COMP_CD", "COMP_NM", true, false, false);

                //라우팅
                sqlParam = new ClientLib.CommonService2.SerializedSqlParam[]{
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", System.Data.SqlDbType.NVarChar, lookUpEdit_COMP_CD.EditValue, System.Data.ParameterDirection.Input, 0),
                };
                // The same site parameter array is reused for this query and the next one.
                resultData = ClientLib.ClientClass.GetData("GetRoutingForLookup", sqlParam);

                if (resultData.isError)
                {
                    throw new Exception(resultData.ResultValue);
                }

                PublicLib.UtilClass.SetLookup(this.lookUpEdit_ROUT_CD, resultData.TableData, "ROUT_CD", "ROUT_NM", true, false, false);

                // Fills the grid's process column, not the filter control.
                resultData = ClientLib.ClientClass.GetData("GetRoutingManagerForLookup", sqlParam);

                if (resultData.isError)
                {
                    throw new Exception(resultData.ResultValue);
                }

                PublicLib.UtilClass.SetLookup(this.repositoryItemLookUpEdit_ROUT_CD, resultData.TableData, "ROUT_CD", "ROUT_NM", true, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }

        public override void searchProc()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clears the grid first, so a failed query leaves an empty grid rather than rows
                // from the previous search.
                this.gridControl_Main.DataSource = null;

                ClientLib.CommonService2.SerializedSqlParam[] sqlParam = new ClientLib.CommonService2.SerializedSqlParam[]{
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, lookUpEdit_COMP_CD.EditValue, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("ROUT_CD", SqlDbType.NVarChar, lookUpEdit_ROUT_CD.EditValue, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, this.textEdit_Search.Text, ParameterDirection.Input, 0)
                };
                ClientLib.CommonService2.ResultData resultData = ClientLib.ClientClass.GetData("GetProductManager", sqlParam);

                if (resultData.isError)
                {
                    throw new Exception(resultData.ResultValue);
                }

                this.gridControl_Main.DataSource = resultData.TableData;
                // Runs only after the query succeeds, so the Tag always holds the site of the rows
                // currently bound.
                this.lookUpEdit_COMP_CD.Tag = this.lookUpEdit_COMP_CD.EditValue;

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        public override void newProc()
        {
            // Commits any open cell edit to the current DataRow before a new row is added.
            // newProc, deleteProc and saveProc all begin with this step.
            this.gridView_Main.PostEditor();
            this.gridView_Main.UpdateCurrentRow();

            this.gridView_Main.AddNewRow();

            // The new row is focused at this point, so these values go into it. A null Tag becomes
            // an empty string.
            this.gridView_Main.GetFocusedDataRow()["COMP_CD"] = PublicLib.UtilClass.toStr(this.lookUpEdit_COMP_CD.Tag, "");
            this.gridView_Main.GetFocusedDataRow()["ITEM_KIND"] = "01"; //상품
            
            this.gridView_Main.Focus();
            this.gridView_Main.FocusedColumn = this.gridView_Main.Columns["ITEM_CD"];
        }

        public override void deleteProc()
        {
            // Without posting, a checkbox just ticked would not yet be "Y" in SEL_YN, and the
            // Select below would miss that row.
            this.gridView_Main.PostEditor();
            this.gridView_Main.UpdateCurrentRow();
            Application.DoEvents();
            DataTable dt = this.gridControl_Main.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }
            // For example, with three rows and SEL_YN set to "Y" on two of them, two rows are
            // returned. The server learns of the deletions only when saveProc sends the table.
            DataRow[] dr = dt.Select("SEL_YN = 'Y'");

            if ((dr == null) || (dr.Length < 1))
            {
                MessageBox.Show("삭제할 항목을 선택하십시오.");
            }
            else
            {
                foreach (DataRow item in dr)
                {
                    // DataRow.Delete marks a fetched row as Deleted and removes a row that was
                    // added but never saved.
                    item.Delete();
                }
            }
        }

        public override void saveProc()
        {
            try
            {
                if (this.gridControl_Main.DataSource == null)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                this.gridView_Main.PostEditor();
                this.gridView_Main.UpdateCurrentRow();
                Application.DoEvents();

                // The focused row's name is read before the save, because searchProc rebinds the
                // grid and the old row objects no longer appear in it.
                DataRow currentRow = this.gridView_Main.GetFocusedDataRow();
                string item_nm = "";
                if (currentRow != null) { item_nm = PublicLib.UtilClass.toStr(currentRow["ITEM_NM"], ""); }

                //데이터 입력
                DataTable dt = this.gridControl_Main.DataSource as DataTable;

                // Copies only the listed columns into the batch sent to the server, under the
                // table name given next.
                DataTable saveTable = PublicLib.UtilClass.GetDataTable(dt, true, new string[]{"ITEM_CD"
                                                                                       ,"ROUT_CD"
                                                                                       ,"ITEM_NM"
                                                                                       ,"ITEM_KIND"
                                                                                       ,"ITEM_W"
                                                                                       ,"ITEM_T"
                                                                                       ,"ITEM_L"
                                                                                       ,"UNIT_WT"
                                                                                       ,"PO_UNIT_MY"
                                                                                       ,"UNIT_MY"
                                                                                       ,"STOCK_MGR_YN"
                                                                                       ,"SAFE_STOCK_QTY"
                                                                                       ,"ITEM_RMK"
                                                                                       ,"DEL_YN"
                                                                                       ,"DEL_DT"});
                saveTable.TableName = "ADATA";


                // Any row whose name is empty stops the save before the server is called; the
                // catch shows the message and restores the cursor.
                for (int row = 0; row < saveTable.Rows.Count; row++)
                {
                    if (PublicLib.UtilClass.isNull(saveTable.Rows[row]["ITEM_NM"])) { throw new Exception("작업명이 입력되지 않았습니다."); }
                }

                ClientLib.CommonService2.ResultData[] tables = new ClientLib.CommonService2.ResultData[] { new ClientLib.CommonService2.ResultData { TableData = saveTable } };

                ClientLib.CommonService2.SerializedSqlParam[] sqlParam = new ClientLib.CommonService2.SerializedSqlParam[]{
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, this.lookUpEdit_COMP_CD.Tag, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, PublicLib.ConstClass._USR_ID, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("RESULT_STR", SqlDbType.NVarChar, "", ParameterDirection.Output, 1000)
                };
                // One table plus the site, user and a 1000-character output parameter go to the
                // server in a single call; an error result is rethrown so it is shown like a local
                // failure.
                ClientLib.CommonService2.ResultData resultData = ClientLib.ClientClass.SetTableData("SaveProductManager", tables, sqlParam);

                if (resultData.isError)
                {
                    throw new Exception(resultData.ResultValue);
                }

                MessageBox.Show("정상적으로 저장하였습니다.");

                // Reloads from the server, so the grid shows stored values and all rows start
                // again in the Unchanged state.
                searchProc();

                //최종 저장 후 포커싱
                if (!PublicLib.UtilClass.isNull(item_nm))
                {
                    // Refocuses by name, and only the first match wins: if two rows are both named
                    // "A", the lower-indexed one gets focus. If no row matches, focus stays where
                    // the reload put it.
                    for (int row = 0; row < this.gridView_Main.RowCount; row++)
                    {
                        if (PublicLib.UtilClass.isEqual(item_nm, this.gridView_Main.GetDataRow(row)["ITEM_NM"]))
                        {
                            this.gridView_Main.FocusedRowHandle = row;

                            break;
                        }
                    }
                }

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Releases the designer container's components along with the base form's resources.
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
        /// Builds the layout: a top bar with the site, process and keyword filters, and the main
        /// grid below it. The grid columns' field names must match the columns returned by the
        /// search and the ones listed for the save.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit_Check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_ROUT_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit_n2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_n1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit_GRADE_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_FAB_KIND = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl28 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_COMP_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_ROUT_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl29 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ROUT_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_n2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_n1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_GRADE_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_FAB_KIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).BeginInit();
            this.panelControl28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_COMP_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ROUT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl29)).BeginInit();
            this.panelControl29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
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
            this.m_Repository_DT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // 
            // m_Repository_CheckYN
            // 
            this.m_Repository_CheckYN.Appearance.Options.UseTextOptions = true;
            this.m_Repository_CheckYN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_CheckYN.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_CheckYN.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.gridControl_Main);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl11.Location = new System.Drawing.Point(0, 47);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1108, 467);
            this.panelControl11.TabIndex = 1;
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.Location = new System.Drawing.Point(2, 2);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit_n2,
            this.repositoryItemTextEdit2,
            this.repositoryItemCheckEdit_Check,
            this.repositoryItemTextEdit_n1,
            this.repositoryItemTextEdit4,
            this.repositoryItemLookUpEdit_GRADE_CD,
            this.repositoryItemLookUpEdit_FAB_KIND,
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit_ROUT_CD});
            this.gridControl_Main.Size = new System.Drawing.Size(1104, 463);
            this.gridControl_Main.TabIndex = 1;
            this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Main});
            // 
            // gridView_Main
            // 
            this.gridView_Main.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Main.Appearance.Row.Options.UseFont = true;
            this.gridView_Main.ColumnPanelRowHeight = 23;
            this.gridView_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView_Main.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView_Main.FooterPanelHeight = 23;
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Main.OptionsView.ColumnAutoWidth = false;
            this.gridView_Main.OptionsView.ShowFooter = true;
            this.gridView_Main.OptionsView.ShowGroupPanel = false;
            this.gridView_Main.RowHeight = 23;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "rownum";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "rownum", "{0:#,##0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "선택";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit_Check;
            this.gridColumn2.FieldName = "SEL_YN";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 60;
            // 
            // repositoryItemCheckEdit_Check
            // 
            this.repositoryItemCheckEdit_Check.AutoHeight = false;
            this.repositoryItemCheckEdit_Check.Name = "repositoryItemCheckEdit_Check";
            this.repositoryItemCheckEdit_Check.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit_Check.ValueChecked = "Y";
            this.repositoryItemCheckEdit_Check.ValueUnchecked = "N";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "코드";
            this.gridColumn3.FieldName = "ITEM_CD";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "공정";
            this.gridColumn5.ColumnEdit = this.repositoryItemLookUpEdit_ROUT_CD;
            this.gridColumn5.FieldName = "ROUT_CD";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 120;
            // 
            // repositoryItemLookUpEdit_ROUT_CD
            // 
            this.repositoryItemLookUpEdit_ROUT_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_ROUT_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_ROUT_CD.Name = "repositoryItemLookUpEdit_ROUT_CD";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.Caption = "작업명";
            this.gridColumn4.FieldName = "ITEM_NM";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 267;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.Caption = "매출단가";
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn6.FieldName = "UNIT_MY";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 80;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "삭제여부";
            this.gridColumn7.ColumnEdit = this.repositoryItemCheckEdit_Check;
            this.gridColumn7.FieldName = "DEL_YN";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn8.Caption = "비 고";
            this.gridColumn8.FieldName = "ITEM_RMK";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 228;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemTextEdit_n2
            // 
            this.repositoryItemTextEdit_n2.AutoHeight = false;
            this.repositoryItemTextEdit_n2.Mask.EditMask = "n2";
            this.repositoryItemTextEdit_n2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_n2.Name = "repositoryItemTextEdit_n2";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "n0";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit_n1
            // 
            this.repositoryItemTextEdit_n1.AutoHeight = false;
            this.repositoryItemTextEdit_n1.Mask.EditMask = "n1";
            this.repositoryItemTextEdit_n1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_n1.Name = "repositoryItemTextEdit_n1";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemLookUpEdit_GRADE_CD
            // 
            this.repositoryItemLookUpEdit_GRADE_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_GRADE_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_GRADE_CD.Name = "repositoryItemLookUpEdit_GRADE_CD";
            // 
            // repositoryItemLookUpEdit_FAB_KIND
            // 
            this.repositoryItemLookUpEdit_FAB_KIND.AutoHeight = false;
            this.repositoryItemLookUpEdit_FAB_KIND.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_FAB_KIND.Name = "repositoryItemLookUpEdit_FAB_KIND";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.panelControl28);
            this.panelControl13.Controls.Add(this.panelControl4);
            this.panelControl13.Controls.Add(this.panelControl29);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(0, 0);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(1108, 47);
            this.panelControl13.TabIndex = 4;
            // 
            // panelControl28
            // 
            this.panelControl28.Controls.Add(this.lookUpEdit_COMP_CD);
            this.panelControl28.Controls.Add(this.labelControl25);
            this.panelControl28.Location = new System.Drawing.Point(12, 10);
            this.panelControl28.Name = "panelControl28";
            this.panelControl28.Size = new System.Drawing.Size(254, 27);
            this.panelControl28.TabIndex = 5;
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
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl25.Location = new System.Drawing.Point(2, 2);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl25.Size = new System.Drawing.Size(90, 23);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "사업장";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lookUpEdit_ROUT_CD);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Location = new System.Drawing.Point(272, 10);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(254, 27);
            this.panelControl4.TabIndex = 4;
            // 
            // lookUpEdit_ROUT_CD
            // 
            this.lookUpEdit_ROUT_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_ROUT_CD.Location = new System.Drawing.Point(92, 2);
            this.lookUpEdit_ROUT_CD.Name = "lookUpEdit_ROUT_CD";
            this.lookUpEdit_ROUT_CD.Properties.AutoHeight = false;
            this.lookUpEdit_ROUT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ROUT_CD.Size = new System.Drawing.Size(160, 23);
            this.lookUpEdit_ROUT_CD.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl3.Size = new System.Drawing.Size(90, 23);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "공정";
            // 
            // panelControl29
            // 
            this.panelControl29.Controls.Add(this.textEdit_Search);
            this.panelControl29.Controls.Add(this.labelControl26);
            this.panelControl29.Location = new System.Drawing.Point(532, 10);
            this.panelControl29.Name = "panelControl29";
            this.panelControl29.Size = new System.Drawing.Size(318, 27);
            this.panelControl29.TabIndex = 3;
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Search.EnterMoveNextControl = true;
            this.textEdit_Search.Location = new System.Drawing.Point(92, 2);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.AutoHeight = false;
            this.textEdit_Search.Properties.NullValuePrompt = "작업명/비고";
            this.textEdit_Search.Properties.UseReadOnlyAppearance = false;
            this.textEdit_Search.Size = new System.Drawing.Size(224, 23);
            this.textEdit_Search.TabIndex = 1;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl26.Location = new System.Drawing.Point(2, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl26.Size = new System.Drawing.Size(90, 23);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "검색어";
            // 
            // ProductManager
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1108, 514);
            this.Controls.Add(this.panelControl11);
            this.Controls.Add(this.panelControl13);
            this.Name = "ProductManager";
            this.Text = "상품관리";
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ROUT_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_n2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_n1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_GRADE_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_FAB_KIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).EndInit();
            this.panelControl28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_COMP_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ROUT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl29)).EndInit();
            this.panelControl29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
