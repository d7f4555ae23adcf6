/*
 * Lists, edits, adds, deletes and exports customer (거래처) records for one company in a DevExpress
 * grid. When the form is shown it loads the company lookup from "GetCompanyListByMenuUser" and
 * runs the first search. searchProc loads rows from "GetCustManager" using the company, keyword,
 * kind and deal-status filters, then binds them to gridControl_Main. Grid edits are written into
 * the bound DataTable by the CellValueChanged and FocusedRowChanged handlers, so saveProc can
 * build its "ADATA" table from that DataTable and send it to "SaveCustManager2". After saving, it
 * reloads the grid and refocuses the saved customer. The code lookups for kind, grade, country,
 * currency and VAT are views over the shared code table ConstClass._DATA.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PublicLib;
using ClientLib;
using ClientLib.CommonService2;


namespace SELLAVEL
{
    /// <summary>
    /// 거래처관리
    /// </summary>
    public class CustManager : CommonMDI
    {
        /// <summary>
        /// Company code from the last successful search; it stays empty until then. newProc passes
        /// it to the popup and writes it back into the company lookup, so a new record goes to the
        /// company whose rows were last loaded.
        /// </summary>
        string m_COMP_CD;
        /// <summary>
        /// Trimmed display text of the company lookup, captured together with m_COMP_CD after a
        /// successful search.
        /// </summary>
        string m_COMP_NM;

        #region DesignerCode -------------------------------------------------------------------------------

        /// <summary>
        /// A null DataSource means no rows are bound. saveProc returns early and the
        /// FocusedRowChanged handler skips posting in that case.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraGrid.Columns.GridColumn colCUST_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colCUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colCUST_ENG_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colCUST_SMP_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colINIT_WORD_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_START_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_FINISH_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colFORN_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colNATN_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colEXCH_CURR;
        private DevExpress.XtraGrid.Columns.GridColumn colVAT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colPOST_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colADDR1;
        private DevExpress.XtraGrid.Columns.GridColumn colADDR2;
        private DevExpress.XtraGrid.Columns.GridColumn colTEL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colFAX_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colEMAIL;
        private DevExpress.XtraGrid.Columns.GridColumn colHOMEPAGE;
        private DevExpress.XtraGrid.Columns.GridColumn colBUSI_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colOWNER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colCOND_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colEVNT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colDEL_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK;
        private DevExpress.XtraEditors.PanelControl panelControl27;
        private DevExpress.XtraEditors.PanelControl panelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// Required search filter: searchProc returns without querying while its EditValue is null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_COMP_CD;
        private DevExpress.XtraEditors.PanelControl panelControl29;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_CUST_KIND;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_POST_NO;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_GRADE_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_NATN_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_EXCH_CURR;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_VAT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private PanelControl panelControl2;
        private LabelControl labelControl2;
        private PanelControl panelControl1;
        private LookUpEdit lookUpEdit_CUST_KIND;
        private LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colCUST_KIND_NM;
        /// <summary>
        /// Its SelectedIndex (0, 1 or 2, matching the three items added in InitializeComponent) is
        /// sent as the int DEAL_YN parameter. The designer starts it on the first item's text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DEAL_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colGRADE_CD_NM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        #endregion

        /// <summary>
        /// 거래처관리 생성자
        /// </summary>
        public CustManager()
        {
            // Must run first, because every control and repository item that the handlers below
            // attach to is created there.
            InitializeComponent();

            // 초기화
            m_COMP_CD = "";
            m_COMP_NM = "";

            #region [이벤트정의]

            // - 검색어 부분 Enter Event
            this.textEdit_Search.KeyPress += new KeyPressEventHandler(delegate(object sender, KeyPressEventArgs e)
            {
                // Enter runs the search from the keyword box.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Runs the same search as the toolbar, using whatever filters are currently
                    // set.
                    this.searchProc();
                }
            });

            // - 그리드 더블클릭 이벤트
            gridView_Main.DoubleClick += new EventHandler(delegate(object sender, EventArgs e)
            {
            }
            );

            // - 우편번호
            repositoryItemButtonEdit_POST_NO.ButtonClick += new ButtonPressedEventHandler(delegate(object sender, ButtonPressedEventArgs e)
            {
                // The postcode button works on the focused row only; if no data row is focused,
                // nothing happens.
                DataRow dr = gridView_Main.GetFocusedDataRow();
                if (dr == null) return;

                using PostNoForm popForm = new PostNoForm();

                // Only a Yes result is applied, so closing the popup any other way leaves the row
                // untouched.
                if (popForm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    dr["POST_NO"] = popForm.ResultRow["POST_NO"];
                    dr["ADDR1"] = popForm.ResultRow["ADDR1"];
                    // ADDR2 is blanked so a detail line from the previous address does not stay
                    // with the new ADDR1. Focus then moves to the ADDR2 column for entry.
                    dr["ADDR2"] = "";

                    gridView_Main.FocusedColumn = gridView_Main.Columns["ADDR2"];
                }

            }
            );

            // - 그리드 값 변경시 값 새로 잡아주기
            gridView_Main.CellValueChanged += new CellValueChangedEventHandler(delegate(object sender, CellValueChangedEventArgs e)
            {
                // Ends the row edit so each changed cell reaches the underlying DataRow at once;
                // saveProc reads values from that table.
                gridView_Main.UpdateCurrentRow();
            }
            );

            // - 포커스 변경시 포스팅
            gridView_Main.FocusedRowChanged += new FocusedRowChangedEventHandler(delegate(object sender, FocusedRowChangedEventArgs e)
            {
                // searchProc sets DataSource to null before loading, and focus changes can fire
                // during that time, so posting is skipped then.
                if (gridControl_Main.DataSource != null)
                {
                    // PostEditor writes the open editor's value into the cell, and
                    // UpdateCurrentRow then commits the row. This order keeps the last typed value
                    // when the user moves to another row.
                    gridView_Main.PostEditor();
                    gridView_Main.UpdateCurrentRow();
                }
            });

            #endregion

            #region [ ▶ 검색단 이벤트 ◀ ]

            // - 분류, 등급, 국가, 통화, 부가세
            DataView dv06 = new DataView(ConstClass._DATA);
            // Each view filters the shared code table by group code. Together the five views feed
            // the kind, grade, country, currency and VAT lookups, in the order of the comment
            // above.
            dv06.RowFilter = "GRP_CD = 'C06'";
            DataView dv07 = new DataView(ConstClass._DATA);
            dv07.RowFilter = "GRP_CD = 'C07'";
            DataView dv02 = new DataView(ConstClass._DATA);
            dv02.RowFilter = "GRP_CD = 'C02'";
            DataView dv05 = new DataView(ConstClass._DATA);
            dv05.RowFilter = "GRP_CD = 'C05'";
            DataView dv01 = new DataView(ConstClass._DATA);
            dv01.RowFilter = "GRP_CD = 'C01'";
            
            // Each grid lookup stores NO_CD in the cell and shows NO_CD_NM.
            UtilClass.SetLookup(repositoryItemLookUpEdit_CUST_KIND, dv06, "NO_CD", "NO_CD_NM", true, false, false);
            UtilClass.SetLookup(repositoryItemLookUpEdit_GRADE_CD, dv07, "NO_CD", "NO_CD_NM", true, false, false);
            UtilClass.SetLookup(repositoryItemLookUpEdit_NATN_CD, dv02, "NO_CD", "NO_CD_NM", true, false, false);
            UtilClass.SetLookup(repositoryItemLookUpEdit_EXCH_CURR, dv05, "NO_CD", "NO_CD_NM", true, false, false);
            UtilClass.SetLookup(repositoryItemLookUpEdit_VAT_CD, dv01, "NO_CD", "NO_CD_NM", true, false, false);


            // The search-panel kind filter shares dv06 with the grid's kind editor but passes true
            // for the second flag. Its EditValue becomes the CUST_KIND search parameter.
            UtilClass.SetLookup(lookUpEdit_CUST_KIND, dv06, "NO_CD", "NO_CD_NM", true, true, false);
            

            #endregion

            // Form이 Show 될 때
            this.Shown += new EventHandler(delegate(object sender, EventArgs e)
            {
                // Any failure while loading companies shows the message and closes the form,
                // because searchProc cannot run without a company.
                try
                {
                    // 회사 콤보 바인딩
                    SerializedSqlParam[] parms = { ClientClass.CreateSqlParameter("MENU_ID", SqlDbType.NVarChar, m_MenuID) 
                                                 , ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID)
                                                 };
                    // Companies are requested for this menu (m_MenuID) and the logged-in user
                    // (ConstClass._USR_ID).
                    ResultData srd = ClientClass.GetData("GetCompanyListByMenuUser", parms);
                    if (srd.isError) throw new Exception(srd.ResultValue);
                    // If SetLookup leaves no company selected, the searchProc call below returns
                    // at its required-company check without loading anything.
                    UtilClass.SetLookup(lookUpEdit_COMP_CD, srd.TableData, "COMP_CD", "COMP_NM", true, false, false);

                    //최초 검색
                    searchProc();
                }
                catch (Exception err)
                {
                    // Errors from the company query and from the first search both end here and
                    // close the form.
                    MessageBox.Show(err.Message);
                    this.Close();
                }
            });
        }

        /// <summary>
        /// 조회
        /// </summary>
        public override void searchProc()
        {
            try
            {
                //필수체크
                if (UtilClass.isNull(lookUpEdit_COMP_CD.EditValue)) { return; }

                // The cursor is reset to Arrow on both the success and the error path.
                this.Cursor = Cursors.WaitCursor;
                // Unbinding before the request means a failed query leaves an empty grid instead
                // of the previous company's rows.
                gridControl_Main.DataSource = null;

                // These four parameters match the filter controls. CUST_KIND is sent as null when
                // no kind is chosen.
                SerializedSqlParam[] parms = {  ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, lookUpEdit_COMP_CD.EditValue)
                                             ,  ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, this.textEdit_Search.Text)
                                             ,  ClientClass.CreateSqlParameter("CUST_KIND", SqlDbType.NVarChar, lookUpEdit_CUST_KIND.EditValue)
                                             ,  ClientClass.CreateSqlParameter("DEAL_YN", SqlDbType.Int, this.comboBoxEdit_DEAL_YN.SelectedIndex)
                                             };

                // The stored procedure's name and parameters are sent through ClientClass. Errors
                // come back in isError/ResultValue rather than as exceptions.
                ResultData rd = ClientClass.GetData("GetCustManager", parms);

                if (rd.isError) throw new Exception(rd.ResultValue);

                // Company code and name are recorded only after the query succeeds, so they always
                // describe the rows now in the grid.
                m_COMP_CD = UtilClass.toStr(lookUpEdit_COMP_CD.EditValue, "");
                m_COMP_NM = lookUpEdit_COMP_CD.Text.Trim();

                // - 그리드 바인딩
                gridControl_Main.DataSource = rd.TableData;

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// 신규
        /// </summary>
        public override void newProc()
        {
            using CustManagerPopup popF = new CustManagerPopup(m_COMP_CD);

            // The grid reloads only when the popup returns Yes. The company lookup is first reset
            // to m_COMP_CD, in case the user changed it since the last search.
            if (popF.ShowDialog() == DialogResult.Yes)
            {
                lookUpEdit_COMP_CD.EditValue = m_COMP_CD;
                searchProc();
                // Focuses the last row of the reloaded grid, RowCount - 1.
                gridView_Main.FocusedRowHandle = gridView_Main.RowCount - 1;
            }
        }

        /// <summary>
        /// 저장
        /// </summary>
        public override void saveProc()
        {
            try
            {
                // There is nothing to save until a search has bound a table.
                if (gridControl_Main.DataSource == null) { return; }

                this.Cursor = Cursors.WaitCursor;

                // 포커스 이동
                gridView_Main.PostEditor();
                // Commits any open editor and the current row into the DataTable. DoEvents then
                // processes pending UI messages before the table is read.
                gridView_Main.UpdateCurrentRow();
                Application.DoEvents();
                
                // The focused CUST_CD is remembered because searchProc rebinds the grid after
                // saving, which loses focus. An empty code skips refocusing.
                DataRow topDr = gridView_Main.GetFocusedDataRow();
                string custCd = "";
                if (topDr != null)
                {
                    custCd = UtilClass.toStr(topDr["CUST_CD"], "");
                }
                // The "as" cast gives null if the grid is bound to anything other than a
                // DataTable.
                DataTable dtSource = gridControl_Main.DataSource as DataTable;

                // ADataTable 삽입
                DataTable aData = UtilClass.GetDataTable(dtSource, false
                                         , "COMP_CD" 
                                         , "CUST_CD"
                                         , "CUST_KIND"
                                         , "CUST_NM" 
                                         , "CUST_ENG_NM"
                                         , "CUST_SMP_NM"
                                         , "INIT_WORD_NM"
                                         , "DEAL_YN"
                                         , "DEAL_START_DT"
                                         , "DEAL_FINISH_DT"
                                         , "GRADE_CD"
                                         , "FORN_YN"
                                         , "NATN_CD"
                                         , "EXCH_CURR"
                                         , "VAT_CD" 
                                         , "POST_NO"
                                         , "ADDR1"
                                         , "ADDR2"
                                         , "TEL_NO"
                                         , "FAX_NO"
                                         , "EMAIL"
                                         , "HOMEPAGE"
                                         , "BIZ_NO"
                                         , "OWNER_NM"
                                         , "OWNER_TEL_NO"
                                         , "COND_NM"
                                         , "EVNT_NM"
                                         , "DEL_YN"
                                         , "MGR_NM" 
                                         , "MGR_TEL_NO"
                                         , "MGR_EMAIL"
                                         , "REMARK"
                                         );

                // An empty result is reported as "no changes" through the catch block below, and
                // nothing is sent.
                if (aData.Rows.Count < 1) { throw new Exception("변경된 내용이 없습니다."); }

                // The table name "ADATA" travels with the data to SaveCustManager2. REG_ID carries
                // the current user id.
                aData.TableName = "ADATA";

                // Param Set
                SerializedSqlParam[] parms = { ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID)
                                             };
                // 저장 데이터
                var tableList = new[] {
                                new ResultData() { TableData = aData}                                
                                            };

                // 저장
                ResultData rd = ClientClass.SetTableData("SaveCustManager2", tableList, parms);

                //SQL 에러처리
                if (rd.isError) throw new Exception(rd.ResultValue);

                // The cursor is restored before the modal message box, so it does not show a wait
                // cursor while the message is open.
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("저장 완료");

                // Reloads with the current filters, so rows the save changed on the server are
                // shown.
                searchProc();

                if (!UtilClass.isNull(custCd))
                {
                    // Linear scan over the visible rows by CUST_CD. If the saved customer is
                    // filtered out, focus stays wherever the reload left it.
                    for (int i = 0; i < gridView_Main.RowCount; ++i)
                    {
                        // UtilClass.isEqual compares the remembered string with the row's CUST_CD
                        // value.
                        if (UtilClass.isEqual(custCd, gridView_Main.GetDataRow(i)["CUST_CD"]))
                        {
                            gridView_Main.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// 삭제
        /// </summary>
        public override void deleteProc()
        {
            try
            {
                //필수체크
                DataRow dr = gridView_Main.GetFocusedDataRow();
                // Deletion needs a focused data row; without one it returns silently, before the
                // confirmation.
                if (dr == null) return;

                //삭제여부
                if (!(MessageBox.Show("삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes))
                { return; }

                this.Cursor = Cursors.WaitCursor;

                // The key is COMP_CD plus CUST_CD taken from the row itself, not from the search
                // lookup. RUN_RESULT is a 1000-character output parameter.
                SerializedSqlParam[] parms = { ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, dr["COMP_CD"])
                                             , ClientClass.CreateSqlParameter("CUST_CD", SqlDbType.NVarChar, dr["CUST_CD"])
                                             , ClientClass.CreateSqlParameter("RUN_RESULT", SqlDbType.NVarChar, "", ParameterDirection.Output, 1000)                                          
                };

                ResultData rd = ClientClass.SetData("DeleteCustManager", parms);
                // A non-empty ResultValue counts as failure even when isError is false, and that
                // text becomes the message shown to the user.
                if (rd.isError || !UtilClass.isNull(rd.ResultValue)) throw new Exception(rd.ResultValue);

                this.Cursor = Cursors.Arrow;
                MessageBox.Show("삭제 완료!");

                // Reloads so the deleted row disappears and the count summary on CUST_CD updates.
                searchProc();
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        
        }

        /// <summary>
        /// 엑셀
        /// </summary>
        public override void excelProc()
        {
            // Hands the main grid to the base form's export routine.
            base.ExportExcelGrid(gridControl_Main, true);
        }


        #region Designer Generated Code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer container is disposed only on an explicit dispose (disposing true), before
        /// the base form cleans up.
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
        /// Designer layout: a top filter panel and a docked grid. Several columns bind to fields
        /// whose names differ from theirs: colBUSI_NO binds BIZ_NO, and gridColumn1 to gridColumn4
        /// bind MGR_EMAIL, MGR_TEL_NO, MGR_NM and OWNER_TEL_NO. DEAL_YN, FORN_YN and DEL_YN use a
        /// check editor that stores "Y"/"N" and shows null as unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCUST_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUST_KIND_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUST_ENG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUST_SMP_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINIT_WORD_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_START_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_FINISH_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRADE_CD_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFORN_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNATN_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXCH_CURR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVAT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOST_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADDR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADDR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFAX_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOMEPAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBUSI_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOWNER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOND_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEVNT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEL_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl27 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit_DEAL_YN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_CUST_KIND = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl28 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_COMP_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl29 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit_CUST_KIND = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemButtonEdit_POST_NO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit_GRADE_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_NATN_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_EXCH_CURR = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_VAT_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_CUST_KIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_GRADE_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_NATN_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_EXCH_CURR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_VAT_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_POST_NO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).BeginInit();
            this.panelControl27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_DEAL_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CUST_KIND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).BeginInit();
            this.panelControl28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_COMP_CD.Properties)).BeginInit();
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
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit_CUST_KIND,
            this.repositoryItemDateEdit1,
            this.repositoryItemButtonEdit_POST_NO,
            this.repositoryItemLookUpEdit_GRADE_CD,
            this.repositoryItemLookUpEdit_NATN_CD,
            this.repositoryItemLookUpEdit_EXCH_CURR,
            this.repositoryItemLookUpEdit_VAT_CD});
            this.gridControl_Main.Size = new System.Drawing.Size(1924, 352);
            this.gridControl_Main.TabIndex = 0;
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
            this.colCUST_CD,
            this.colCUST_KIND_NM,
            this.colCUST_NM,
            this.colCUST_ENG_NM,
            this.colCUST_SMP_NM,
            this.colINIT_WORD_NM,
            this.colDEAL_YN,
            this.colDEAL_START_DT,
            this.colDEAL_FINISH_DT,
            this.colGRADE_CD_NM,
            this.colFORN_YN,
            this.colNATN_CD,
            this.colEXCH_CURR,
            this.colVAT_CD,
            this.colPOST_NO,
            this.colADDR1,
            this.colADDR2,
            this.colTEL_NO,
            this.colFAX_NO,
            this.colEMAIL,
            this.colHOMEPAGE,
            this.colBUSI_NO,
            this.colOWNER_NM,
            this.gridColumn4,
            this.colCOND_NM,
            this.colEVNT_NM,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.colDEL_YN,
            this.colREMARK});
            this.gridView_Main.FooterPanelHeight = 23;
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Main.OptionsView.ColumnAutoWidth = false;
            this.gridView_Main.OptionsView.ShowFooter = true;
            this.gridView_Main.OptionsView.ShowGroupPanel = false;
            this.gridView_Main.RowHeight = 23;
            // 
            // colCUST_CD
            // 
            this.colCUST_CD.AppearanceCell.Options.UseTextOptions = true;
            this.colCUST_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCUST_CD.Caption = "코드";
            this.colCUST_CD.FieldName = "CUST_CD";
            this.colCUST_CD.Name = "colCUST_CD";
            this.colCUST_CD.OptionsColumn.AllowEdit = false;
            this.colCUST_CD.OptionsColumn.FixedWidth = true;
            this.colCUST_CD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CUST_CD", "{0:#,##0}")});
            this.colCUST_CD.Visible = true;
            this.colCUST_CD.VisibleIndex = 0;
            this.colCUST_CD.Width = 70;
            // 
            // colCUST_KIND_NM
            // 
            this.colCUST_KIND_NM.AppearanceCell.Options.UseTextOptions = true;
            this.colCUST_KIND_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCUST_KIND_NM.Caption = "분류";
            this.colCUST_KIND_NM.ColumnEdit = this.repositoryItemLookUpEdit_CUST_KIND;
            this.colCUST_KIND_NM.FieldName = "CUST_KIND";
            this.colCUST_KIND_NM.Name = "colCUST_KIND_NM";
            this.colCUST_KIND_NM.OptionsColumn.FixedWidth = true;
            this.colCUST_KIND_NM.Visible = true;
            this.colCUST_KIND_NM.VisibleIndex = 1;
            this.colCUST_KIND_NM.Width = 78;
            // 
            // colCUST_NM
            // 
            this.colCUST_NM.Caption = "거래처명";
            this.colCUST_NM.FieldName = "CUST_NM";
            this.colCUST_NM.Name = "colCUST_NM";
            this.colCUST_NM.OptionsColumn.FixedWidth = true;
            this.colCUST_NM.Visible = true;
            this.colCUST_NM.VisibleIndex = 2;
            this.colCUST_NM.Width = 237;
            // 
            // colCUST_ENG_NM
            // 
            this.colCUST_ENG_NM.Caption = "영문명";
            this.colCUST_ENG_NM.FieldName = "CUST_ENG_NM";
            this.colCUST_ENG_NM.Name = "colCUST_ENG_NM";
            this.colCUST_ENG_NM.OptionsColumn.FixedWidth = true;
            this.colCUST_ENG_NM.Width = 160;
            // 
            // colCUST_SMP_NM
            // 
            this.colCUST_SMP_NM.Caption = "약어명";
            this.colCUST_SMP_NM.FieldName = "CUST_SMP_NM";
            this.colCUST_SMP_NM.Name = "colCUST_SMP_NM";
            this.colCUST_SMP_NM.OptionsColumn.FixedWidth = true;
            this.colCUST_SMP_NM.Visible = true;
            this.colCUST_SMP_NM.VisibleIndex = 3;
            this.colCUST_SMP_NM.Width = 146;
            // 
            // colINIT_WORD_NM
            // 
            this.colINIT_WORD_NM.AppearanceCell.Options.UseTextOptions = true;
            this.colINIT_WORD_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colINIT_WORD_NM.Caption = "이니셜";
            this.colINIT_WORD_NM.FieldName = "INIT_WORD_NM";
            this.colINIT_WORD_NM.Name = "colINIT_WORD_NM";
            this.colINIT_WORD_NM.OptionsColumn.FixedWidth = true;
            // 
            // colDEAL_YN
            // 
            this.colDEAL_YN.AppearanceCell.Options.UseTextOptions = true;
            this.colDEAL_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEAL_YN.Caption = "거래여부";
            this.colDEAL_YN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colDEAL_YN.FieldName = "DEAL_YN";
            this.colDEAL_YN.Name = "colDEAL_YN";
            this.colDEAL_YN.OptionsColumn.FixedWidth = true;
            this.colDEAL_YN.Visible = true;
            this.colDEAL_YN.VisibleIndex = 4;
            this.colDEAL_YN.Width = 56;
            // 
            // colDEAL_START_DT
            // 
            this.colDEAL_START_DT.AppearanceCell.Options.UseTextOptions = true;
            this.colDEAL_START_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEAL_START_DT.Caption = "거래시작일";
            this.colDEAL_START_DT.ColumnEdit = this.repositoryItemDateEdit1;
            this.colDEAL_START_DT.FieldName = "DEAL_START_DT";
            this.colDEAL_START_DT.Name = "colDEAL_START_DT";
            this.colDEAL_START_DT.OptionsColumn.FixedWidth = true;
            this.colDEAL_START_DT.Width = 90;
            // 
            // colDEAL_FINISH_DT
            // 
            this.colDEAL_FINISH_DT.AppearanceCell.Options.UseTextOptions = true;
            this.colDEAL_FINISH_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEAL_FINISH_DT.Caption = "거래종료일";
            this.colDEAL_FINISH_DT.ColumnEdit = this.repositoryItemDateEdit1;
            this.colDEAL_FINISH_DT.FieldName = "DEAL_FINISH_DT";
            this.colDEAL_FINISH_DT.Name = "colDEAL_FINISH_DT";
            this.colDEAL_FINISH_DT.OptionsColumn.FixedWidth = true;
            this.colDEAL_FINISH_DT.Width = 90;
            // 
            // colGRADE_CD_NM
            // 
            this.colGRADE_CD_NM.AppearanceCell.Options.UseTextOptions = true;
            this.colGRADE_CD_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGRADE_CD_NM.Caption = "등급";
            this.colGRADE_CD_NM.ColumnEdit = this.repositoryItemLookUpEdit_GRADE_CD;
            this.colGRADE_CD_NM.FieldName = "GRADE_CD";
            this.colGRADE_CD_NM.Name = "colGRADE_CD_NM";
            this.colGRADE_CD_NM.OptionsColumn.FixedWidth = true;
            this.colGRADE_CD_NM.Width = 50;
            // 
            // colFORN_YN
            // 
            this.colFORN_YN.AppearanceCell.Options.UseTextOptions = true;
            this.colFORN_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFORN_YN.Caption = "해외여부";
            this.colFORN_YN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colFORN_YN.FieldName = "FORN_YN";
            this.colFORN_YN.Name = "colFORN_YN";
            this.colFORN_YN.OptionsColumn.FixedWidth = true;
            // 
            // colNATN_CD
            // 
            this.colNATN_CD.AppearanceCell.Options.UseTextOptions = true;
            this.colNATN_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNATN_CD.Caption = "국가";
            this.colNATN_CD.ColumnEdit = this.repositoryItemLookUpEdit_NATN_CD;
            this.colNATN_CD.FieldName = "NATN_CD";
            this.colNATN_CD.Name = "colNATN_CD";
            this.colNATN_CD.OptionsColumn.FixedWidth = true;
            // 
            // colEXCH_CURR
            // 
            this.colEXCH_CURR.AppearanceCell.Options.UseTextOptions = true;
            this.colEXCH_CURR.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEXCH_CURR.Caption = "결재통화";
            this.colEXCH_CURR.ColumnEdit = this.repositoryItemLookUpEdit_EXCH_CURR;
            this.colEXCH_CURR.FieldName = "EXCH_CURR";
            this.colEXCH_CURR.Name = "colEXCH_CURR";
            this.colEXCH_CURR.OptionsColumn.FixedWidth = true;
            // 
            // colVAT_CD
            // 
            this.colVAT_CD.AppearanceCell.Options.UseTextOptions = true;
            this.colVAT_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVAT_CD.Caption = "부가세구분";
            this.colVAT_CD.ColumnEdit = this.repositoryItemLookUpEdit_VAT_CD;
            this.colVAT_CD.FieldName = "VAT_CD";
            this.colVAT_CD.Name = "colVAT_CD";
            this.colVAT_CD.OptionsColumn.FixedWidth = true;
            this.colVAT_CD.Visible = true;
            this.colVAT_CD.VisibleIndex = 7;
            this.colVAT_CD.Width = 90;
            // 
            // colPOST_NO
            // 
            this.colPOST_NO.AppearanceCell.Options.UseTextOptions = true;
            this.colPOST_NO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPOST_NO.Caption = "우편번호";
            this.colPOST_NO.ColumnEdit = this.repositoryItemButtonEdit_POST_NO;
            this.colPOST_NO.FieldName = "POST_NO";
            this.colPOST_NO.Name = "colPOST_NO";
            this.colPOST_NO.OptionsColumn.FixedWidth = true;
            this.colPOST_NO.Visible = true;
            this.colPOST_NO.VisibleIndex = 6;
            // 
            // colADDR1
            // 
            this.colADDR1.Caption = "주소";
            this.colADDR1.FieldName = "ADDR1";
            this.colADDR1.Name = "colADDR1";
            this.colADDR1.OptionsColumn.FixedWidth = true;
            this.colADDR1.Visible = true;
            this.colADDR1.VisibleIndex = 5;
            this.colADDR1.Width = 200;
            // 
            // colADDR2
            // 
            this.colADDR2.Caption = "주소2";
            this.colADDR2.FieldName = "ADDR2";
            this.colADDR2.Name = "colADDR2";
            this.colADDR2.OptionsColumn.FixedWidth = true;
            this.colADDR2.Visible = true;
            this.colADDR2.VisibleIndex = 20;
            this.colADDR2.Width = 200;
            // 
            // colTEL_NO
            // 
            this.colTEL_NO.AppearanceCell.Options.UseTextOptions = true;
            this.colTEL_NO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTEL_NO.Caption = "전화번호";
            this.colTEL_NO.FieldName = "TEL_NO";
            this.colTEL_NO.Name = "colTEL_NO";
            this.colTEL_NO.OptionsColumn.FixedWidth = true;
            this.colTEL_NO.Visible = true;
            this.colTEL_NO.VisibleIndex = 8;
            this.colTEL_NO.Width = 90;
            // 
            // colFAX_NO
            // 
            this.colFAX_NO.AppearanceCell.Options.UseTextOptions = true;
            this.colFAX_NO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFAX_NO.Caption = "팩스번호";
            this.colFAX_NO.FieldName = "FAX_NO";
            this.colFAX_NO.Name = "colFAX_NO";
            this.colFAX_NO.OptionsColumn.FixedWidth = true;
            this.colFAX_NO.Visible = true;
            this.colFAX_NO.VisibleIndex = 9;
            this.colFAX_NO.Width = 90;
            // 
            // colEMAIL
            // 
            this.colEMAIL.Caption = "이메일주소";
            this.colEMAIL.FieldName = "EMAIL";
            this.colEMAIL.Name = "colEMAIL";
            this.colEMAIL.OptionsColumn.FixedWidth = true;
            this.colEMAIL.Width = 120;
            // 
            // colHOMEPAGE
            // 
            this.colHOMEPAGE.Caption = "홈페이지";
            this.colHOMEPAGE.FieldName = "HOMEPAGE";
            this.colHOMEPAGE.Name = "colHOMEPAGE";
            this.colHOMEPAGE.OptionsColumn.FixedWidth = true;
            this.colHOMEPAGE.Width = 120;
            // 
            // colBUSI_NO
            // 
            this.colBUSI_NO.AppearanceCell.Options.UseTextOptions = true;
            this.colBUSI_NO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBUSI_NO.Caption = "사업자번호";
            this.colBUSI_NO.FieldName = "BIZ_NO";
            this.colBUSI_NO.Name = "colBUSI_NO";
            this.colBUSI_NO.OptionsColumn.FixedWidth = true;
            this.colBUSI_NO.Visible = true;
            this.colBUSI_NO.VisibleIndex = 10;
            this.colBUSI_NO.Width = 90;
            // 
            // colOWNER_NM
            // 
            this.colOWNER_NM.AppearanceCell.Options.UseTextOptions = true;
            this.colOWNER_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOWNER_NM.Caption = "대표자명";
            this.colOWNER_NM.FieldName = "OWNER_NM";
            this.colOWNER_NM.Name = "colOWNER_NM";
            this.colOWNER_NM.OptionsColumn.FixedWidth = true;
            this.colOWNER_NM.Visible = true;
            this.colOWNER_NM.VisibleIndex = 11;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "대표자 핸드폰";
            this.gridColumn4.FieldName = "OWNER_TEL_NO";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            this.gridColumn4.Width = 100;
            // 
            // colCOND_NM
            // 
            this.colCOND_NM.Caption = "업태명";
            this.colCOND_NM.FieldName = "COND_NM";
            this.colCOND_NM.Name = "colCOND_NM";
            this.colCOND_NM.OptionsColumn.FixedWidth = true;
            this.colCOND_NM.Visible = true;
            this.colCOND_NM.VisibleIndex = 13;
            this.colCOND_NM.Width = 80;
            // 
            // colEVNT_NM
            // 
            this.colEVNT_NM.Caption = "종목";
            this.colEVNT_NM.FieldName = "EVNT_NM";
            this.colEVNT_NM.Name = "colEVNT_NM";
            this.colEVNT_NM.OptionsColumn.FixedWidth = true;
            this.colEVNT_NM.Visible = true;
            this.colEVNT_NM.VisibleIndex = 14;
            this.colEVNT_NM.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "담당자";
            this.gridColumn3.FieldName = "MGR_NM";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 15;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "담당자 전화번호";
            this.gridColumn2.FieldName = "MGR_TEL_NO";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 16;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "담당자 이메일";
            this.gridColumn1.FieldName = "MGR_EMAIL";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 17;
            this.gridColumn1.Width = 120;
            // 
            // colDEL_YN
            // 
            this.colDEL_YN.AppearanceCell.Options.UseTextOptions = true;
            this.colDEL_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEL_YN.Caption = "사용안함";
            this.colDEL_YN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colDEL_YN.FieldName = "DEL_YN";
            this.colDEL_YN.Name = "colDEL_YN";
            this.colDEL_YN.OptionsColumn.FixedWidth = true;
            this.colDEL_YN.Visible = true;
            this.colDEL_YN.VisibleIndex = 18;
            // 
            // colREMARK
            // 
            this.colREMARK.Caption = "비고";
            this.colREMARK.FieldName = "REMARK";
            this.colREMARK.Name = "colREMARK";
            this.colREMARK.OptionsColumn.FixedWidth = true;
            this.colREMARK.Visible = true;
            this.colREMARK.VisibleIndex = 19;
            this.colREMARK.Width = 200;
            // 
            // panelControl27
            // 
            this.panelControl27.Controls.Add(this.panelControl2);
            this.panelControl27.Controls.Add(this.panelControl1);
            this.panelControl27.Controls.Add(this.panelControl28);
            this.panelControl27.Controls.Add(this.panelControl29);
            this.panelControl27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl27.Location = new System.Drawing.Point(0, 0);
            this.panelControl27.Name = "panelControl27";
            this.panelControl27.Size = new System.Drawing.Size(1924, 41);
            this.panelControl27.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.comboBoxEdit_DEAL_YN);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Location = new System.Drawing.Point(862, 7);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(254, 27);
            this.panelControl2.TabIndex = 2;
            // 
            // comboBoxEdit_DEAL_YN
            // 
            this.comboBoxEdit_DEAL_YN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_DEAL_YN.EditValue = "거래중인 자료만 조회";
            this.comboBoxEdit_DEAL_YN.Location = new System.Drawing.Point(92, 2);
            this.comboBoxEdit_DEAL_YN.MenuManager = this.m_BarManager;
            this.comboBoxEdit_DEAL_YN.Name = "comboBoxEdit_DEAL_YN";
            this.comboBoxEdit_DEAL_YN.Properties.AutoHeight = false;
            this.comboBoxEdit_DEAL_YN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_DEAL_YN.Properties.Items.AddRange(new object[] {
            "거래중인 자료만 조회",
            "거래중지인 자료만 조회",
            "모든 자료 조회"});
            this.comboBoxEdit_DEAL_YN.Size = new System.Drawing.Size(160, 23);
            this.comboBoxEdit_DEAL_YN.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl2.Size = new System.Drawing.Size(90, 23);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "거래여부";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lookUpEdit_CUST_KIND);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(602, 7);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(254, 27);
            this.panelControl1.TabIndex = 2;
            // 
            // lookUpEdit_CUST_KIND
            // 
            this.lookUpEdit_CUST_KIND.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_CUST_KIND.Location = new System.Drawing.Point(92, 2);
            this.lookUpEdit_CUST_KIND.Name = "lookUpEdit_CUST_KIND";
            this.lookUpEdit_CUST_KIND.Properties.AutoHeight = false;
            this.lookUpEdit_CUST_KIND.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CUST_KIND.Size = new System.Drawing.Size(160, 23);
            this.lookUpEdit_CUST_KIND.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl1.Size = new System.Drawing.Size(90, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "분류";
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
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl25.Location = new System.Drawing.Point(2, 2);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl25.Size = new System.Drawing.Size(90, 23);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "사업장";
            // 
            // panelControl29
            // 
            this.panelControl29.Controls.Add(this.textEdit_Search);
            this.panelControl29.Controls.Add(this.labelControl26);
            this.panelControl29.Location = new System.Drawing.Point(278, 7);
            this.panelControl29.Name = "panelControl29";
            this.panelControl29.Size = new System.Drawing.Size(318, 27);
            this.panelControl29.TabIndex = 2;
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Search.EnterMoveNextControl = true;
            this.textEdit_Search.Location = new System.Drawing.Point(92, 2);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.AutoHeight = false;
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // repositoryItemLookUpEdit_CUST_KIND
            // 
            this.repositoryItemLookUpEdit_CUST_KIND.AutoHeight = false;
            this.repositoryItemLookUpEdit_CUST_KIND.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_CUST_KIND.Name = "repositoryItemLookUpEdit_CUST_KIND";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDateEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemDateEdit1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemDateEdit1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemButtonEdit_POST_NO
            // 
            this.repositoryItemButtonEdit_POST_NO.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit_POST_NO.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit_POST_NO.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit_POST_NO.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit_POST_NO.AutoHeight = false;
            this.repositoryItemButtonEdit_POST_NO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit_POST_NO.Name = "repositoryItemButtonEdit_POST_NO";
            // 
            // repositoryItemLookUpEdit_GRADE_CD
            // 
            this.repositoryItemLookUpEdit_GRADE_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_GRADE_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_GRADE_CD.Name = "repositoryItemLookUpEdit_GRADE_CD";
            // 
            // repositoryItemLookUpEdit_NATN_CD
            // 
            this.repositoryItemLookUpEdit_NATN_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_NATN_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_NATN_CD.Name = "repositoryItemLookUpEdit_NATN_CD";
            // 
            // repositoryItemLookUpEdit_EXCH_CURR
            // 
            this.repositoryItemLookUpEdit_EXCH_CURR.AutoHeight = false;
            this.repositoryItemLookUpEdit_EXCH_CURR.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_EXCH_CURR.Name = "repositoryItemLookUpEdit_EXCH_CURR";
            // 
            // repositoryItemLookUpEdit_VAT_CD
            // 
            this.repositoryItemLookUpEdit_VAT_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_VAT_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_VAT_CD.Name = "repositoryItemLookUpEdit_VAT_CD";
            // 
            // CustManager
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1924, 393);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.panelControl27);
            this.Name = "CustManager";
            this.Text = "거래처 관리";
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_CUST_KIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_GRADE_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_NATN_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_EXCH_CURR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_VAT_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_POST_NO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).EndInit();
            this.panelControl27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_DEAL_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CUST_KIND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).EndInit();
            this.panelControl28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_COMP_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl29)).EndInit();
            this.panelControl29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
