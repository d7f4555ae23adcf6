/*
 * Lets the user search customers and add them to, or remove them from, the group named by the
 * group and item codes given to the constructor. The constructor builds the customer-kind choices
 * from shared code data and wires every event. Showing the form, pressing Enter in the search box,
 * the search button and any radio change all run searchProc, which fills the left grid and then
 * calls searchProc_GROUP to reload the right grid. Enter, double-click or the select button on the
 * left grid saves the focused customer into the group; Enter or double-click on the right grid
 * deletes it. Each server call sends the company code with m_GROUP_CD and m_ITEM_CD, and failures
 * are shown in a message box with the cursor reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ClientLib;
using CommonService2 = ClientLib.CommonService2;
using PublicLib;

namespace SELLAVEL
{
    /// <summary>
    /// 거래처 선택
    /// </summary>
    internal partial class SelectCurrentMoneyGroupForm : XtraForm
    {
        public string m_CUST_CD;
        public string m_CUST_NM;
        public string m_TEL_NO;
        public string m_OWNER_TEL_NO;
        public string m_MGR_TEL_NO;
		/// <summary>
		/// Set from the constructor and sent as GRP_CD and ITEM_CD to every save, delete and group
		/// query, so they scope all changes this form makes.
		/// </summary>
		public string m_GROUP_CD = "";
		public string m_ITEM_CD = "";


        /// <summary>
        /// cust_nm is put in the search box before the form is shown, so the first search on Shown
        /// is already filtered by it.
        /// </summary>
        public SelectCurrentMoneyGroupForm(string cust_nm, string group_cd, string item_cd)
        {
            InitializeComponent();
			textEdit_Search.Text = cust_nm;
			m_GROUP_CD = group_cd;
			m_ITEM_CD = item_cd;
			// The designer's fixed kind items are dropped and rebuilt from data. Each row of
			// ConstClass._DATA with CATE_CD 'C' and GRP_CD 'C06' adds one choice whose NO_CD is
			// the value sent as CUST_KIND and whose NO_CD_NM is the caption.
			radioGroup_CUST_KIND.Properties.Items.Clear();
			//거래처 그룹
			DataView KIND_dv = new DataView(ConstClass._DATA);
			KIND_dv.RowFilter = "CATE_CD = 'C' and GRP_CD = 'C06'";
			foreach (DataRowView drv in KIND_dv)
			{
				radioGroup_CUST_KIND.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(
					UtilClass.toStr(drv["NO_CD"], ""), UtilClass.toStr(drv["NO_CD_NM"], "")));
			}
			// Appended after the data rows, this choice sends an empty string as CUST_KIND.
			radioGroup_CUST_KIND.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("", "전체"));
			
            
            //event
            //화면 시작시 자료 조회
            this.Shown += (object sender, EventArgs e) =>
                {
                    // The first load waits until the form is visible, so the wait cursor and any
                    // error box appear over the shown dialog.
                    searchProc();
                };
            //엔터키를 누르면
            textEdit_Search.KeyPress += (object sender, KeyPressEventArgs e)
                =>
                {
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        searchProc();
                    }
                };
            //텍스트 지우기 버튼
            simpleButton_Text_Clear.Click += (object sender, EventArgs e)
                =>
                {
                    // Clearing the text does not re-query; the next search simply sends an empty
                    // SEARCH value.
                    textEdit_Search.Text = "";
                };
            //조회 버튼
            simpleButton_Search.Click += (object sender, EventArgs e)
                =>
                {
                    searchProc();
                };

            //RadioGroup의 값 변경시 자료 조회
            radioGroup_CUST_KIND.EditValueChanged += (object sender, EventArgs e) =>
            {
                // Every radio change reruns the full search, which also reloads the group grid.
                searchProc();
            };
            radioGroup_ORDER_BY.EditValueChanged += (object sender, EventArgs e) =>
            {
                searchProc();
            };
            radioGroup_CUST_NAME_GBN.EditValueChanged += (object sender, EventArgs e) =>
            {
                searchProc();
            };
			//그룹추가
			//엔터키를  누르면
			gridView_Main.KeyPress += (object sender, KeyPressEventArgs e) =>
			{
				if (e.KeyChar == (char)Keys.Enter)
				{
					// Enter on the customer grid adds the focused customer to the group through
					// the same save call as double-click and the select button.
					DataRow dr = gridView_Main.GetFocusedDataRow();
					try
					{
						if (dr != null)
						{
							this.Cursor = Cursors.WaitCursor;
							//서버에 접속하여 자료 저장
							CommonService2.ResultData[] resultDatas = null;
							CommonService2.SerializedSqlParam[] serializedSqlParams = new CommonService2.SerializedSqlParam[]{
								ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("GRP_CD",   SqlDbType.NVarChar, m_GROUP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("ITEM_CD",   SqlDbType.NVarChar, m_ITEM_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("CUST_CD",   SqlDbType.NVarChar, dr["CUST_CD"].ToString(),    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("RUN_RESULT",   SqlDbType.NVarChar, "",    ParameterDirection.Output, 1000),
								};
							CommonService2.ResultData result = ClientClass.SetTableData("U3SaveCurrentmoneyPopup", resultDatas, serializedSqlParams);
							// A call counts as failed when isError is set or when ResultValue is
							// not empty by UtilClass.isNull, so any message returned by the save
							// is raised and shown to the user.
							if (result.isError || !UtilClass.isNull(result.ResultValue)) throw new Exception(result.ResultValue);
							this.Cursor = Cursors.Arrow;
						}
					}
					catch (Exception ex)
					{
						this.Cursor = Cursors.Arrow;
						DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
					}
					// In this handler the group grid is reloaded after the try/catch, so it
					// refreshes even when the save failed or no row was focused; the double-click
					// and select handlers refresh only after a successful save.
					searchProc_GROUP();

				}
			};
			//그룹삭제
			//엔터키를  누르면
			gridView_Group.KeyPress += (object sender, KeyPressEventArgs e) =>
			{
				if (e.KeyChar == (char)Keys.Enter)
				{
					// Enter on the group grid removes the focused customer from the group,
					// matching the double-click handler below.
					DataRow dr = gridView_Group.GetFocusedDataRow();
					try
					{
						if (dr != null)
						{
							this.Cursor = Cursors.WaitCursor;
							//서버에 접속하여 자료 삭제
							CommonService2.ResultData[] resultDatas = null;
							CommonService2.SerializedSqlParam[] serializedSqlParams = new CommonService2.SerializedSqlParam[]{
								ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("GRP_CD",   SqlDbType.NVarChar, m_GROUP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("ITEM_CD",   SqlDbType.NVarChar, m_ITEM_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("CUST_CD",   SqlDbType.NVarChar, dr["CUST_CD"].ToString(),    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("RUN_RESULT",   SqlDbType.NVarChar, "",    ParameterDirection.Output, 1000),
								};
							CommonService2.ResultData result = ClientClass.SetTableData("U3DeleteCurrentmoneyPopup", resultDatas, serializedSqlParams);
							if (result.isError || !UtilClass.isNull(result.ResultValue)) throw new Exception(result.ResultValue);
							// searchProc_GROUP resets the cursor itself and focuses the group
							// grid, so the user can keep deleting with Enter.
							searchProc_GROUP();
							this.Cursor = Cursors.Arrow;
						}
					}
					catch (Exception ex)
					{
						this.Cursor = Cursors.Arrow;
						DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
					}
				}
			};
			// Double-click deletes immediately with no confirmation, the same call as Enter on
			// this grid.
			gridView_Group.DoubleClick += (object sender, EventArgs e) =>
			{
				DataRow dr = gridView_Group.GetFocusedDataRow();
				try
				{
					if (dr != null)
					{
						this.Cursor = Cursors.WaitCursor;
						//서버에 접속하여 자료 삭제
						CommonService2.ResultData[] resultDatas = null;
						CommonService2.SerializedSqlParam[] serializedSqlParams = new CommonService2.SerializedSqlParam[]{
								ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("GRP_CD",   SqlDbType.NVarChar, m_GROUP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("ITEM_CD",   SqlDbType.NVarChar, m_ITEM_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("CUST_CD",   SqlDbType.NVarChar, dr["CUST_CD"].ToString(),    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("RUN_RESULT",   SqlDbType.NVarChar, "",    ParameterDirection.Output, 1000),
								};
						CommonService2.ResultData result = ClientClass.SetTableData("U3DeleteCurrentmoneyPopup", resultDatas, serializedSqlParams);
						if (result.isError || !UtilClass.isNull(result.ResultValue)) throw new Exception(result.ResultValue);
						searchProc_GROUP();
						this.Cursor = Cursors.Arrow;
					}
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Arrow;
					DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
				}
			};

			// Double-click on the customer grid saves the focused customer to the group,
			// refreshing the group grid only when the save succeeds.
			gridView_Main.DoubleClick += (object sender, EventArgs e) =>
			{
				DataRow dr = gridView_Main.GetFocusedDataRow();
				try
				{
					if (dr != null)
					{
						this.Cursor = Cursors.WaitCursor;
						//서버에 접속하여 자료 저장
						CommonService2.ResultData[] resultDatas = null;
						CommonService2.SerializedSqlParam[] serializedSqlParams = new CommonService2.SerializedSqlParam[]{
								ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("GRP_CD",   SqlDbType.NVarChar, m_GROUP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("ITEM_CD",   SqlDbType.NVarChar, m_ITEM_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("CUST_CD",   SqlDbType.NVarChar, dr["CUST_CD"].ToString(),    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("RUN_RESULT",   SqlDbType.NVarChar, "",    ParameterDirection.Output, 1000),
								};
						CommonService2.ResultData result = ClientClass.SetTableData("U3SaveCurrentmoneyPopup", resultDatas, serializedSqlParams);
						if (result.isError || !UtilClass.isNull(result.ResultValue)) throw new Exception(result.ResultValue);
						searchProc_GROUP();
						this.Cursor = Cursors.Arrow;
					}
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Arrow;
					DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
				}
			};
            //선택 버튼
            simpleButton_OK.Click
                += (object sender, EventArgs e)
                =>
                {
					// The designer gives this button DialogResult.Yes, so when the form was opened
					// with ShowDialog it closes with Yes after this handler runs, whether or not
					// the save worked.
					DataRow dr = gridView_Main.GetFocusedDataRow();
					try
					{
						if (dr != null)
						{
							this.Cursor = Cursors.WaitCursor;
							//서버에 접속하여 자료 저장
							CommonService2.ResultData[] resultDatas = null;
							CommonService2.SerializedSqlParam[] serializedSqlParams = new CommonService2.SerializedSqlParam[]{
								ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("GRP_CD",   SqlDbType.NVarChar, m_GROUP_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("ITEM_CD",   SqlDbType.NVarChar, m_ITEM_CD,    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("CUST_CD",   SqlDbType.NVarChar, dr["CUST_CD"].ToString(),    ParameterDirection.Input, 0),
								ClientClass.CreateSqlParameter("RUN_RESULT",   SqlDbType.NVarChar, "",    ParameterDirection.Output, 1000),
								};
							CommonService2.ResultData result = ClientClass.SetTableData("U3SaveCurrentmoneyPopup", resultDatas, serializedSqlParams);
							if (result.isError || !UtilClass.isNull(result.ResultValue)) throw new Exception(result.ResultValue);
							searchProc_GROUP();
							this.Cursor = Cursors.Arrow;
						}
					}
					catch (Exception ex)
					{
						this.Cursor = Cursors.Arrow;
						DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
					}
                };
			//창 닫기 버튼
			simpleButton_Cancel.Click
				+= (object sender, EventArgs e)
				=>
				{
					// The designer also makes this the form's CancelButton, so pressing Esc runs
					// this handler too.
					this.DialogResult = DialogResult.Cancel;
					this.Close();
				};

        }


        /// <summary>
        /// 해당 자료를 조회한다.
        /// </summary>
        public void searchProc()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clearing the source first means a failed query leaves the grid empty rather than
                // showing the previous results.
                gridControl_Main.DataSource = null;
                //서버에 접속하여 자료 읽기
                CommonService2.SerializedSqlParam[] serializedSqlParams = new CommonService2.SerializedSqlParam[] {
					ClientClass.CreateSqlParameter("COMP_CD",	SqlDbType.NVarChar,	    ConstClass._COMP_CD,                ParameterDirection.Input, 0),
					ClientClass.CreateSqlParameter("CUST_KIND",     SqlDbType.NVarChar,     radioGroup_CUST_KIND.EditValue,	    ParameterDirection.Input, 0),
					ClientClass.CreateSqlParameter("ORDER_BY",      SqlDbType.Int,          radioGroup_ORDER_BY.EditValue,	    ParameterDirection.Input, 0),
					ClientClass.CreateSqlParameter("DEL_YN",	    SqlDbType.NVarChar,     checkBox_DEL_YN.Checked ? 'N' : 'Y',        ParameterDirection.Input, 0),
					ClientClass.CreateSqlParameter("CUST_NAME_GBN", SqlDbType.Int,          radioGroup_CUST_NAME_GBN.EditValue,	ParameterDirection.Input, 0),
					ClientClass.CreateSqlParameter("SEARCH",        SqlDbType.NVarChar,     textEdit_Search.Text,               ParameterDirection.Input, 0),
				};
                CommonService2.ResultData result_data = ClientClass.GetData("U3GetCustSelectPopup", serializedSqlParams);

                if (result_data.isError)
                {
                    throw new Exception(result_data.ResultValue);
                }
                // The grid's columns bind to CUST_NM, CUST_CD and INIT_WORD_NM, and the save
                // handlers read CUST_CD from the focused row, so the returned table must contain
                // that column.
                gridControl_Main.DataSource = result_data.TableData;
                gridView_Main.Focus();
				// Because the group grid is reloaded and focused after gridView_Main.Focus,
				// keyboard focus ends on the group grid after every search.
				searchProc_GROUP();
                this.Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

		/// <summary>
		/// 해당 그룹자료를 조회한다.
		/// </summary>
		public void searchProc_GROUP()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Group rows are fetched only by company, item and group codes, so the search
				// filters on the left never change this list.
				gridControl_Group.DataSource = null;
				//서버에 접속하여 자료 읽기
				CommonService2.SerializedSqlParam[] serializedSqlParams = new CommonService2.SerializedSqlParam[] {
					ClientClass.CreateSqlParameter("COMP_CD",	SqlDbType.NVarChar,	    ConstClass._COMP_CD,                ParameterDirection.Input, 0),
					ClientClass.CreateSqlParameter("ITEM_CD",   SqlDbType.NVarChar,     m_ITEM_CD,    ParameterDirection.Input, 0),
					ClientClass.CreateSqlParameter("GRP_CD",   SqlDbType.NVarChar, m_GROUP_CD,    ParameterDirection.Input, 0),
				};
				CommonService2.ResultData result_data = ClientClass.GetData("U3GetCurrentMoneyPopup", serializedSqlParams);

				if (result_data.isError)
				{
					throw new Exception(result_data.ResultValue);
				}
				// The delete handlers read CUST_CD from the focused row of this table, so the
				// query must return that column.
				gridControl_Group.DataSource = result_data.TableData;
				gridControl_Group.Focus();
				this.Cursor = Cursors.Arrow;

			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ex.Message);
			}
		}
    }
}
