/*
 * Shows and edits a company's work calendar for one year, one grid row per day, and can ask the
 * server to create that calendar. The company lookup and the year combo both call searchProc,
 * which loads the calendar into the grid. The Shown handler fills the company list and picks the
 * current year, and that choice triggers the first search. The m_Loading flag keeps searches from
 * running until then. Holiday flags and reasons edited in the grid are sent back by saveProc, and
 * "Create" sends the five Saturday-week checkboxes to the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PublicLib;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ClientLib;

namespace SELLAVEL
{
	/// <summary>
	/// Screen hosted by CommonMDI, which calls the overridden searchProc, excelProc and saveProc.
	/// </summary>
	public class WorkdayManager : CommonMDI
	{
		/// <summary>
		/// True from construction until the company lookup has been filled, so the events raised
		/// during setup do not query the server with half-set filters.
		/// </summary>
		private bool m_Loading;

		private GridControl gridControl_Main;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView_Main;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private PanelControl panelControl27;

		private PanelControl panelControl28;

		private LabelControl labelControl25;

		private LookUpEdit lookUpEdit_COMP_CD;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWORK_DAY;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSOLAR_DAY;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWORK_CNT;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWEEK;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDAY_WEEK;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHOL_YN;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHOL_NM;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;

		private PanelControl panelControl1;

		private LabelControl labelControl1;

		private ComboBoxEdit comboBoxEdit_YY;

		private SimpleButton simpleButton_Prev;

		private SimpleButton simpleButton_Next;

		private SimpleButton simpleButton_Create;

		private PanelControl panelControl2;

		private CheckedListBoxControl checkedListBoxControl_Saturday;

		private LabelControl labelControl2;

		private System.ComponentModel.IContainer components = null;

		public WorkdayManager()
		{
			this.InitializeComponent();
			this.m_Loading = true;
			this.comboBoxEdit_YY.Properties.Items.Clear();
			// Shows 25 rows at a time out of the 100-year list.
			this.comboBoxEdit_YY.Properties.DropDownRows = 25;
			// The list holds 2010 through 2109.
			for (int year = 2010; year < 2110; year++)
			{
				this.comboBoxEdit_YY.Properties.Items.Add(year.ToString());
			}
			// Changing either filter reloads the grid at once, and searchProc ignores the change
			// while a filter is empty.
			this.lookUpEdit_COMP_CD.EditValueChanged += delegate(object sender, EventArgs e)
			{
				this.searchProc();
			};
			this.comboBoxEdit_YY.SelectedIndexChanged += delegate(object sender, EventArgs e)
			{
				this.searchProc();
			};
			this.simpleButton_Next.Click += delegate(object sender, EventArgs e)
			{
				// Stays inside the list: at the last index, 99 (2109), Next does nothing, and at
				// index 0, 2010, Prev does nothing. Each step raises SelectedIndexChanged and so a
				// reload.
				if (this.comboBoxEdit_YY.SelectedIndex < this.comboBoxEdit_YY.Properties.Items.Count - 1)
				{
					this.comboBoxEdit_YY.SelectedIndex++;
				}
			};
			this.simpleButton_Prev.Click += delegate(object sender, EventArgs e)
			{
				if (this.comboBoxEdit_YY.SelectedIndex > 0)
				{
					this.comboBoxEdit_YY.SelectedIndex--;
				}
			};
			// Asks for confirmation, then asks the server to build the calendar for the chosen
			// company and year, and reloads the grid if that succeeds.
			this.simpleButton_Create.Click += delegate(object sender, EventArgs e)
			{
				if (MessageBox.Show("작업달력을 생성하시겠습니까?", "생성", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				try
				{
					this.Cursor = Cursors.WaitCursor;
					// S_1 to S_5 take their value from list items 0 to 4, shown as "1" to "5",
					// each sent as "Y" when checked and "N" otherwise. Reordering those items in
					// InitializeComponent changes which parameter each box feeds.
					ClientLib.CommonService2.SerializedSqlParam[] parameters = new ClientLib.CommonService2.SerializedSqlParam[]
					{
						ClientLib.ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, this.lookUpEdit_COMP_CD.EditValue, ParameterDirection.Input, 0),
						ClientLib.ClientClass.CreateSqlParameter("YY", SqlDbType.NVarChar, this.comboBoxEdit_YY.Text, ParameterDirection.Input, 0),
						ClientLib.ClientClass.CreateSqlParameter("S_1", SqlDbType.NVarChar, (this.checkedListBoxControl_Saturday.Items[0].CheckState == CheckState.Checked) ? "Y" : "N", ParameterDirection.Input, 0),
						ClientLib.ClientClass.CreateSqlParameter("S_2", SqlDbType.NVarChar, (this.checkedListBoxControl_Saturday.Items[1].CheckState == CheckState.Checked) ? "Y" : "N", ParameterDirection.Input, 0),
						ClientLib.ClientClass.CreateSqlParameter("S_3", SqlDbType.NVarChar, (this.checkedListBoxControl_Saturday.Items[2].CheckState == CheckState.Checked) ? "Y" : "N", ParameterDirection.Input, 0),
						ClientLib.ClientClass.CreateSqlParameter("S_4", SqlDbType.NVarChar, (this.checkedListBoxControl_Saturday.Items[3].CheckState == CheckState.Checked) ? "Y" : "N", ParameterDirection.Input, 0),
						ClientLib.ClientClass.CreateSqlParameter("S_5", SqlDbType.NVarChar, (this.checkedListBoxControl_Saturday.Items[4].CheckState == CheckState.Checked) ? "Y" : "N", ParameterDirection.Input, 0),
						ClientLib.ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0)
					};
					ClientLib.CommonService2.ResultData resultData = ClientLib.ClientClass.SetData("CreateWorkday", parameters);
					if (resultData.isError)
					{
						// A server error becomes an exception so the catch below restores the
						// cursor and shows the message.
						throw new Exception(resultData.ResultValue);
					}
					this.Cursor = Cursors.Arrow;
					MessageBox.Show("생성 완료");
					this.searchProc();
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Arrow;
					MessageBox.Show(ex.Message);
				}
			};
			// Two conditions draw the date and weekday cells red and bold on rows whose HOL_YN is
			// 'Y'. Because the holiday checkbox stores "Y"/"N", ticking it in the grid changes the
			// colouring.
			this.bandedGridView_Main.FormatConditions.Clear();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition = new DevExpress.XtraGrid.StyleFormatCondition();
			styleFormatCondition.Appearance.ForeColor = Color.Red;
			styleFormatCondition.Appearance.Options.UseForeColor = true;
			styleFormatCondition.Column = this.bandedGridView_Main.Columns["WORK_DAY"];
			styleFormatCondition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition.Expression = "[HOL_YN]  == 'Y'";
			styleFormatCondition.Appearance.Font = new Font(base.Font, FontStyle.Bold);
			styleFormatCondition.Appearance.Options.UseFont = true;
			this.bandedGridView_Main.FormatConditions.Add(styleFormatCondition);
			styleFormatCondition = new DevExpress.XtraGrid.StyleFormatCondition();
			styleFormatCondition.Appearance.ForeColor = Color.Red;
			styleFormatCondition.Appearance.Options.UseForeColor = true;
			styleFormatCondition.Column = this.bandedGridView_Main.Columns["DAY_WEEK"];
			styleFormatCondition.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition.Expression = "[HOL_YN]  == 'Y'";
			styleFormatCondition.Appearance.Font = new Font(base.Font, FontStyle.Bold);
			styleFormatCondition.Appearance.Options.UseFont = true;
			this.bandedGridView_Main.FormatConditions.Add(styleFormatCondition);
			// Runs after the form is first displayed, so m_MenuID is read at that point rather
			// than in the constructor.
			base.Shown += delegate(object sender, EventArgs e)
			{
				try
				{
					ClientLib.CommonService2.SerializedSqlParam[] parameters = new ClientLib.CommonService2.SerializedSqlParam[]
					{
						ClientLib.ClientClass.CreateSqlParameter("MENU_ID", SqlDbType.NVarChar, this.m_MenuID, ParameterDirection.Input, 0),
						ClientLib.ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0)
					};
					ClientLib.CommonService2.ResultData resultData = ClientLib.ClientClass.GetData("GetCompanyListByMenuUser", parameters);
					if (resultData.isError)
					{
						throw new Exception(resultData.ResultValue);
					}
					// The lookup is filled while m_Loading is still true, so any EditValueChanged
					// it raises does not start a search.
					UtilClass.SetLookup(this.lookUpEdit_COMP_CD, resultData.TableData, "COMP_CD", "COMP_NM", true, false, false);
					// m_Loading is cleared before the year is set, so the SelectedIndexChanged
					// from the next line runs the first real search.
					this.m_Loading = false;
					this.comboBoxEdit_YY.SelectedIndex = this.comboBoxEdit_YY.Properties.Items.IndexOf(DateTime.Now.ToString("yyyy"));
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					// Without a company list the screen cannot work, so it closes after showing
					// the error.
					base.Close();
				}
			};
		}

		/// <summary>
		/// Reloads the grid from the server for the selected company and year.
		/// </summary>
		public override void searchProc()
		{
			try
			{
				// Returns without a message while loading or when the company or year is empty.
				if (this.m_Loading || UtilClass.isNull(this.lookUpEdit_COMP_CD.EditValue) || UtilClass.isNull(this.comboBoxEdit_YY.Text))
				{
					return;
				}
				this.Cursor = Cursors.WaitCursor;
				// The grid is cleared first, so after a failed query it stays empty rather than
				// showing the previous year.
				this.gridControl_Main.DataSource = null;
				ClientLib.CommonService2.SerializedSqlParam[] parameters = new ClientLib.CommonService2.SerializedSqlParam[]
				{
					ClientLib.ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, this.lookUpEdit_COMP_CD.EditValue, ParameterDirection.Input, 0),
					ClientLib.ClientClass.CreateSqlParameter("YY", SqlDbType.NVarChar, this.comboBoxEdit_YY.Text, ParameterDirection.Input, 0)
				};
				ClientLib.CommonService2.ResultData data = ClientLib.ClientClass.GetData("GetWorkdayManager", parameters);
				if (data.isError)
				{
					throw new Exception(data.ResultValue);
				}
				this.gridControl_Main.DataSource = data.TableData;
				this.Cursor = Cursors.Arrow;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ex.Message);
			}
		}

		public override void excelProc()
		{
			base.ExportExcelGrid(this.gridControl_Main, true);
		}

		/// <summary>
		/// Sends edited rows to the server, then reloads.
		/// </summary>
		public override void saveProc()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Posts the cell editor's value and ends the row edit so an edit still in progress
				// reaches the DataTable before GetChanges looks at it.
				this.bandedGridView_Main.PostEditor();
				this.bandedGridView_Main.UpdateCurrentRow();
				Application.DoEvents();
				DataTable dataTable = this.gridControl_Main.DataSource as DataTable;
				// With no added, changed or deleted rows, the message is raised as an exception
				// and shown by the catch.
				if (dataTable.GetChanges() == null)
				{
					throw new Exception("변경된 내용이 없습니다.");
				}
				// Builds the table to send from the grid's table, limited to these four columns.
				// The remaining grid columns are not editable.
				DataTable saveTable = UtilClass.GetDataTable(dataTable, true, new string[]
				{
					"COMP_CD",
					"WORK_DAY",
					"HOL_YN",
					"HOL_NM"
				});
				saveTable.TableName = "ADATA";
				ClientLib.CommonService2.ResultData[] saveDatas = new ClientLib.CommonService2.ResultData[]
				{
					new ClientLib.CommonService2.ResultData { TableData = saveTable }
				};
				ClientLib.CommonService2.SerializedSqlParam[] parameters = new ClientLib.CommonService2.SerializedSqlParam[]
				{
					ClientLib.ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0)
				};
				// The table travels in a ResultData array together with the user id as REG_ID.
				ClientLib.CommonService2.ResultData resultData = ClientLib.ClientClass.SetTableData("SaveWorkdayManager", saveDatas, parameters);
				if (resultData.isError)
				{
					throw new Exception(resultData.ResultValue);
				}
				this.Cursor = Cursors.Arrow;
				MessageBox.Show("저장 완료");
				// Reloading replaces the DataTable, so the saved rows no longer count as changes.
				this.searchProc();
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Disposes the designer container, then lets the base form dispose the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the filter bar and the two-band grid. Only HOL_YN (a checkbox storing "Y"/"N")
		/// and HOL_NM can be edited; the other columns have AllowEdit off. The column named
		/// colSOLAR_DAY is bound to the LUNAR_DAY field. The m_Repository_* items and
		/// m_GridPopupMenu are not declared in this class and come from the base form.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkdayManager));
			this.gridControl_Main = new GridControl();
			this.bandedGridView_Main = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colWORK_DAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWEEK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWORK_CNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDAY_WEEK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSOLAR_DAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colHOL_YN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colHOL_NM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.panelControl27 = new PanelControl();
			this.simpleButton_Create = new SimpleButton();
			this.panelControl1 = new PanelControl();
			this.comboBoxEdit_YY = new ComboBoxEdit();
			this.simpleButton_Prev = new SimpleButton();
			this.simpleButton_Next = new SimpleButton();
			this.labelControl1 = new LabelControl();
			this.panelControl2 = new PanelControl();
			this.checkedListBoxControl_Saturday = new CheckedListBoxControl();
			this.labelControl2 = new LabelControl();
			this.panelControl28 = new PanelControl();
			this.lookUpEdit_COMP_CD = new LookUpEdit();
			this.labelControl25 = new LabelControl();
			this.m_Repository_N0.BeginInit();
			this.m_Repository_N1.BeginInit();
			this.m_Repository_N2.BeginInit();
			this.m_Repository_N3.BeginInit();
			this.m_Repository_N4.BeginInit();
			this.m_Repository_DT.BeginInit();
			this.m_Repository_DT.CalendarTimeProperties.BeginInit();
			this.m_Repository_CheckYN.BeginInit();
			this.m_GridPopupMenu.BeginInit();
			this.gridControl_Main.BeginInit();
			this.bandedGridView_Main.BeginInit();
			this.repositoryItemCheckEdit1.BeginInit();
			this.repositoryItemTextEdit1.BeginInit();
			this.repositoryItemTextEdit2.BeginInit();
			this.panelControl27.BeginInit();
			this.panelControl27.SuspendLayout();
			this.panelControl1.BeginInit();
			this.panelControl1.SuspendLayout();
			this.comboBoxEdit_YY.Properties.BeginInit();
			this.panelControl2.BeginInit();
			this.panelControl2.SuspendLayout();
			this.checkedListBoxControl_Saturday.BeginInit();
			this.panelControl28.BeginInit();
			this.panelControl28.SuspendLayout();
			this.lookUpEdit_COMP_CD.Properties.BeginInit();
			base.SuspendLayout();
			this.m_Repository.Items.AddRange(new RepositoryItem[]
			{
				this.m_Repository_N0,
				this.m_Repository_N1,
				this.m_Repository_N2,
				this.m_Repository_N3,
				this.m_Repository_N4,
				this.m_Repository_DT,
				this.m_Repository_CheckYN
			});
			this.m_Repository_N0.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N0.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N0.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N0.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N0.Mask.EditMask = "n0";
			this.m_Repository_N0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.m_Repository_N1.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N1.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N1.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N1.Mask.EditMask = "n1";
			this.m_Repository_N1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.m_Repository_N2.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N2.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N2.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N2.Mask.EditMask = "n2";
			this.m_Repository_N2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.m_Repository_N3.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N3.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N3.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N3.Mask.EditMask = "n3";
			this.m_Repository_N3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.m_Repository_N4.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N4.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N4.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
			this.m_Repository_N4.Mask.EditMask = "n4";
			this.m_Repository_N4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.m_Repository_DT.AppearanceDropDown.Options.UseTextOptions = true;
			this.m_Repository_DT.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
			this.m_Repository_DT.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_DT.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Center;
			this.m_Repository_DT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.m_Repository_CheckYN.Appearance.Options.UseTextOptions = true;
			this.m_Repository_CheckYN.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.m_Repository_CheckYN.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_CheckYN.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridControl_Main.Dock = DockStyle.Fill;
			this.gridControl_Main.Location = new Point(0, 41);
			this.gridControl_Main.MainView = this.bandedGridView_Main;
			this.gridControl_Main.Name = "gridControl_Main";
			this.gridControl_Main.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemCheckEdit1,
				this.repositoryItemTextEdit1,
				this.repositoryItemTextEdit2
			});
			this.gridControl_Main.Size = new Size(1226, 552);
			this.gridControl_Main.TabIndex = 0;
			this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.bandedGridView_Main
			});
			this.bandedGridView_Main.Appearance.FooterPanel.Options.UseFont = true;
			this.bandedGridView_Main.Appearance.HeaderPanel.Options.UseFont = true;
			this.bandedGridView_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.bandedGridView_Main.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.bandedGridView_Main.Appearance.Row.Options.UseFont = true;
			this.bandedGridView_Main.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[]
			{
				this.gridBand1,
				this.gridBand2
			});
			this.bandedGridView_Main.ColumnPanelRowHeight = 23;
			this.bandedGridView_Main.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]
			{
				this.colWORK_DAY,
				this.colSOLAR_DAY,
				this.colWORK_CNT,
				this.colWEEK,
				this.colDAY_WEEK,
				this.colHOL_YN,
				this.colHOL_NM
			});
			this.bandedGridView_Main.FocusRectStyle = DrawFocusRectStyle.None;
			this.bandedGridView_Main.FooterPanelHeight = 23;
			this.bandedGridView_Main.GridControl = this.gridControl_Main;
			this.bandedGridView_Main.Name = "bandedGridView_Main";
			this.bandedGridView_Main.OptionsNavigation.AutoFocusNewRow = true;
			this.bandedGridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
			this.bandedGridView_Main.OptionsView.ColumnAutoWidth = false;
			this.bandedGridView_Main.OptionsView.ShowFooter = true;
			this.bandedGridView_Main.OptionsView.ShowGroupPanel = false;
			this.bandedGridView_Main.RowHeight = 23;
			this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBand1.Caption = "달력";
			this.gridBand1.Columns.Add(this.colWORK_DAY);
			this.gridBand1.Columns.Add(this.colWEEK);
			this.gridBand1.Columns.Add(this.colWORK_CNT);
			this.gridBand1.Columns.Add(this.colDAY_WEEK);
			this.gridBand1.Columns.Add(this.colSOLAR_DAY);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 320;
			this.colWORK_DAY.AppearanceCell.Options.UseTextOptions = true;
			this.colWORK_DAY.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colWORK_DAY.Caption = "일자";
			this.colWORK_DAY.FieldName = "WORK_DAY";
			this.colWORK_DAY.Name = "colWORK_DAY";
			this.colWORK_DAY.OptionsColumn.AllowEdit = false;
			this.colWORK_DAY.OptionsColumn.FixedWidth = true;
			this.colWORK_DAY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WORK_DAY", "{0:#,##0}")
			});
			this.colWORK_DAY.Visible = true;
			this.colWORK_DAY.Width = 85;
			this.colWEEK.AppearanceCell.Options.UseTextOptions = true;
			this.colWEEK.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colWEEK.Caption = "주차";
			this.colWEEK.FieldName = "WEEK";
			this.colWEEK.Name = "colWEEK";
			this.colWEEK.OptionsColumn.AllowEdit = false;
			this.colWEEK.OptionsColumn.FixedWidth = true;
			this.colWEEK.Visible = true;
			this.colWEEK.Width = 50;
			this.colWORK_CNT.AppearanceCell.Options.UseTextOptions = true;
			this.colWORK_CNT.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colWORK_CNT.Caption = "작업일";
			this.colWORK_CNT.DisplayFormat.FormatString = "{0:###}";
			this.colWORK_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colWORK_CNT.FieldName = "WORK_CNT";
			this.colWORK_CNT.Name = "colWORK_CNT";
			this.colWORK_CNT.OptionsColumn.AllowEdit = false;
			this.colWORK_CNT.OptionsColumn.FixedWidth = true;
			this.colWORK_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Max, "WORK_CNT", "{0:##0}")
			});
			this.colWORK_CNT.Visible = true;
			this.colWORK_CNT.Width = 60;
			this.colDAY_WEEK.AppearanceCell.Options.UseTextOptions = true;
			this.colDAY_WEEK.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colDAY_WEEK.Caption = "요일";
			this.colDAY_WEEK.FieldName = "DAY_WEEK";
			this.colDAY_WEEK.Name = "colDAY_WEEK";
			this.colDAY_WEEK.OptionsColumn.AllowEdit = false;
			this.colDAY_WEEK.OptionsColumn.FixedWidth = true;
			this.colDAY_WEEK.Visible = true;
			this.colDAY_WEEK.Width = 50;
			this.colSOLAR_DAY.AppearanceCell.Options.UseTextOptions = true;
			this.colSOLAR_DAY.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colSOLAR_DAY.Caption = "음력일자";
			this.colSOLAR_DAY.FieldName = "LUNAR_DAY";
			this.colSOLAR_DAY.Name = "colSOLAR_DAY";
			this.colSOLAR_DAY.OptionsColumn.AllowEdit = false;
			this.colSOLAR_DAY.OptionsColumn.FixedWidth = true;
			this.colSOLAR_DAY.Visible = true;
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBand2.Caption = "휴일정보";
			this.gridBand2.Columns.Add(this.colHOL_YN);
			this.gridBand2.Columns.Add(this.colHOL_NM);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 1;
			this.gridBand2.Width = 350;
			this.colHOL_YN.AppearanceCell.Options.UseTextOptions = true;
			this.colHOL_YN.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.colHOL_YN.Caption = "휴일";
			this.colHOL_YN.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colHOL_YN.FieldName = "HOL_YN";
			this.colHOL_YN.Name = "colHOL_YN";
			this.colHOL_YN.OptionsColumn.FixedWidth = true;
			this.colHOL_YN.Visible = true;
			this.colHOL_YN.Width = 50;
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
			this.repositoryItemCheckEdit1.ValueChecked = "Y";
			this.repositoryItemCheckEdit1.ValueUnchecked = "N";
			this.colHOL_NM.Caption = "사유";
			this.colHOL_NM.FieldName = "HOL_NM";
			this.colHOL_NM.Name = "colHOL_NM";
			this.colHOL_NM.OptionsColumn.FixedWidth = true;
			this.colHOL_NM.Visible = true;
			this.colHOL_NM.Width = 300;
			this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
			this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.repositoryItemTextEdit1.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Mask.EditMask = "\\d\\d-\\d\\d";
			this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
			this.repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.repositoryItemTextEdit2.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.Mask.EditMask = "#0";
			this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			this.repositoryItemTextEdit2.ValidateOnEnterKey = true;
			this.panelControl27.Controls.Add(this.simpleButton_Create);
			this.panelControl27.Controls.Add(this.panelControl1);
			this.panelControl27.Controls.Add(this.panelControl2);
			this.panelControl27.Controls.Add(this.panelControl28);
			this.panelControl27.Dock = DockStyle.Top;
			this.panelControl27.Location = new Point(0, 0);
			this.panelControl27.Name = "panelControl27";
			this.panelControl27.Size = new Size(1226, 41);
			this.panelControl27.TabIndex = 2;
			this.simpleButton_Create.AllowFocus = false;
			this.simpleButton_Create.Image = (Image)resources.GetObject("simpleButton_Create.Image");
			this.simpleButton_Create.Location = new Point(752, 7);
			this.simpleButton_Create.Name = "simpleButton_Create";
			this.simpleButton_Create.Size = new Size(75, 27);
			this.simpleButton_Create.TabIndex = 3;
			this.simpleButton_Create.Text = "생성";
			this.panelControl1.Controls.Add(this.comboBoxEdit_YY);
			this.panelControl1.Controls.Add(this.simpleButton_Prev);
			this.panelControl1.Controls.Add(this.simpleButton_Next);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Location = new Point(280, 7);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(177, 27);
			this.panelControl1.TabIndex = 1;
			this.comboBoxEdit_YY.Dock = DockStyle.Fill;
			this.comboBoxEdit_YY.Location = new Point(53, 2);
			this.comboBoxEdit_YY.Name = "comboBoxEdit_YY";
			this.comboBoxEdit_YY.Properties.AllowMouseWheel = false;
			this.comboBoxEdit_YY.Properties.Appearance.Options.UseTextOptions = true;
			this.comboBoxEdit_YY.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.comboBoxEdit_YY.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.comboBoxEdit_YY.Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
			this.comboBoxEdit_YY.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.comboBoxEdit_YY.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Center;
			this.comboBoxEdit_YY.Properties.AutoHeight = false;
			this.comboBoxEdit_YY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.comboBoxEdit_YY.Properties.DropDownItemHeight = 25;
			this.comboBoxEdit_YY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxEdit_YY.Size = new Size(78, 23);
			this.comboBoxEdit_YY.TabIndex = 1;
			this.simpleButton_Prev.AllowFocus = false;
			this.simpleButton_Prev.Dock = DockStyle.Right;
			this.simpleButton_Prev.Image = (Image)resources.GetObject("simpleButton_Prev.Image");
			this.simpleButton_Prev.Location = new Point(131, 2);
			this.simpleButton_Prev.Name = "simpleButton_Prev";
			this.simpleButton_Prev.Size = new Size(22, 23);
			this.simpleButton_Prev.TabIndex = 3;
			this.simpleButton_Next.AllowFocus = false;
			this.simpleButton_Next.Dock = DockStyle.Right;
			this.simpleButton_Next.Image = (Image)resources.GetObject("simpleButton_Next.Image");
			this.simpleButton_Next.Location = new Point(153, 2);
			this.simpleButton_Next.Name = "simpleButton_Next";
			this.simpleButton_Next.Size = new Size(22, 23);
			this.simpleButton_Next.TabIndex = 2;
			this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl1.Dock = DockStyle.Left;
			this.labelControl1.Location = new Point(2, 2);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.labelControl1.Size = new Size(51, 23);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "연도";
			this.panelControl2.Appearance.Options.UseTextOptions = true;
			this.panelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.panelControl2.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			this.panelControl2.Controls.Add(this.checkedListBoxControl_Saturday);
			this.panelControl2.Controls.Add(this.labelControl2);
			this.panelControl2.Location = new Point(461, 7);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(285, 27);
			this.panelControl2.TabIndex = 2;
			this.checkedListBoxControl_Saturday.Appearance.Options.UseTextOptions = true;
			this.checkedListBoxControl_Saturday.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.checkedListBoxControl_Saturday.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			this.checkedListBoxControl_Saturday.CheckOnClick = true;
			this.checkedListBoxControl_Saturday.Dock = DockStyle.Fill;
			this.checkedListBoxControl_Saturday.ItemAutoHeight = true;
			this.checkedListBoxControl_Saturday.ItemHeight = 22;
			this.checkedListBoxControl_Saturday.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "1"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "2"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "3"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "4"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "5")
			});
			this.checkedListBoxControl_Saturday.Location = new Point(92, 2);
			this.checkedListBoxControl_Saturday.MultiColumn = true;
			this.checkedListBoxControl_Saturday.Name = "checkedListBoxControl_Saturday";
			this.checkedListBoxControl_Saturday.SelectionMode = SelectionMode.MultiSimple;
			this.checkedListBoxControl_Saturday.Size = new Size(191, 23);
			this.checkedListBoxControl_Saturday.TabIndex = 1;
			this.labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl2.Dock = DockStyle.Left;
			this.labelControl2.Location = new Point(2, 2);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.labelControl2.Size = new Size(90, 23);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "토요근로주차";
			this.panelControl28.Controls.Add(this.lookUpEdit_COMP_CD);
			this.panelControl28.Controls.Add(this.labelControl25);
			this.panelControl28.Location = new Point(20, 7);
			this.panelControl28.Name = "panelControl28";
			this.panelControl28.Size = new Size(254, 27);
			this.panelControl28.TabIndex = 0;
			this.lookUpEdit_COMP_CD.Dock = DockStyle.Fill;
			this.lookUpEdit_COMP_CD.Location = new Point(92, 2);
			this.lookUpEdit_COMP_CD.Name = "lookUpEdit_COMP_CD";
			this.lookUpEdit_COMP_CD.Properties.AutoHeight = false;
			this.lookUpEdit_COMP_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.lookUpEdit_COMP_CD.Size = new Size(160, 23);
			this.lookUpEdit_COMP_CD.TabIndex = 1;
			this.labelControl25.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.labelControl25.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl25.Dock = DockStyle.Left;
			this.labelControl25.Location = new Point(2, 2);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.labelControl25.Size = new Size(90, 23);
			this.labelControl25.TabIndex = 0;
			this.labelControl25.Text = "사업장";
			base.Appearance.Options.UseFont = true;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(1226, 593);
			base.Controls.Add(this.gridControl_Main);
			base.Controls.Add(this.panelControl27);
			base.Name = "WorkdayManager";
			this.Text = "WorkdayManager";
			base.WindowState = FormWindowState.Normal;
			this.m_Repository_N0.EndInit();
			this.m_Repository_N1.EndInit();
			this.m_Repository_N2.EndInit();
			this.m_Repository_N3.EndInit();
			this.m_Repository_N4.EndInit();
			this.m_Repository_DT.CalendarTimeProperties.EndInit();
			this.m_Repository_DT.EndInit();
			this.m_Repository_CheckYN.EndInit();
			this.m_GridPopupMenu.EndInit();
			this.gridControl_Main.EndInit();
			this.bandedGridView_Main.EndInit();
			this.repositoryItemCheckEdit1.EndInit();
			this.repositoryItemTextEdit1.EndInit();
			this.repositoryItemTextEdit2.EndInit();
			this.panelControl27.EndInit();
			this.panelControl27.ResumeLayout(false);
			this.panelControl1.EndInit();
			this.panelControl1.ResumeLayout(false);
			this.comboBoxEdit_YY.Properties.EndInit();
			this.panelControl2.EndInit();
			this.panelControl2.ResumeLayout(false);
			this.checkedListBoxControl_Saturday.EndInit();
			this.panelControl28.EndInit();
			this.panelControl28.ResumeLayout(false);
			this.lookUpEdit_COMP_CD.Properties.EndInit();
			base.ResumeLayout(false);
		}
	}
}
