/*
 * Modal dialog that searches customer records on the server and returns the one the user picks. A
 * search runs when the form is first shown, on Enter in the search box, on the search button, and
 * whenever one of the three radio groups changes. Each search sends the filter controls to the
 * server and binds the returned table to the grid. Enter, a double-click or the OK button copies
 * five columns of the focused row into the public fields, sets DialogResult to Yes and closes the
 * form. The caller should read those fields only after a Yes result.
 */
namespace SELLAVEL
{
    using ClientLib;
    using ClientLib.CommonService2;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using PublicLib;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    internal class SelectCustomerForm : XtraForm
    {
        /// <summary>
        /// These five fields are set only by a row pick, so after Cancel or Escape they keep their
        /// prior values, null for a new form.
        /// </summary>
        public string m_CUST_CD;
        public string m_CUST_NM;
        public string m_TEL_NO;
        public string m_OWNER_TEL_NO;
        public string m_MGR_TEL_NO;

        private PanelControl panelControl4;
        private SimpleButton simpleButton_Cancel;
        private SimpleButton simpleButton_OK;
        private PanelControl panelControl1;
        private GridControl gridControl_Main;
        private GridView gridView_Main;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colCUST_NM;
        private GridColumn colCUST_SMP_NM;
        private GridColumn colINIT_WORD_NM;
        private PanelControl panelControl29;
        private TextEdit textEdit_Search;
        private LabelControl labelControl26;
        private SimpleButton simpleButton_Search;
        private SimpleButton simpleButton_Text_Clear;
        private RadioGroup radioGroup_CUST_NAME_GBN;
        /// <summary>
        /// Checked sends DEL_YN 'N' and unchecked sends 'Y'. Toggling it starts no search, so the
        /// change applies only at the next one.
        /// </summary>
        private CheckBox checkBox_DEL_YN;
        private RadioGroup radioGroup_ORDER_BY;
        private RadioGroup radioGroup_CUST_KIND;
        private IContainer components = null;

        /// <summary>
        /// cust_nm only prefills the search box. The first query waits for Shown, so it runs after
        /// the form is on screen rather than inside the constructor.
        /// </summary>
        public SelectCustomerForm(string cust_nm)
        {
            this.InitializeComponent();

            textEdit_Search.Text = cust_nm;

            this.Shown += delegate(object sender, EventArgs e)
            {
                this.searchProc();
            };

            this.textEdit_Search.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == '\r')
                {
                    this.searchProc();
                }
            };

            this.simpleButton_Text_Clear.Click += delegate(object sender, EventArgs e)
            {
                // Clearing the text does not search again, so the grid keeps the old results until
                // the next search.
                this.textEdit_Search.Text = "";
            };

            this.simpleButton_Search.Click += delegate(object sender, EventArgs e)
            {
                this.searchProc();
            };

            // Each radio change fires a full server query, including the programmatic change of
            // EditValue.
            this.radioGroup_CUST_KIND.EditValueChanged += delegate(object sender, EventArgs e) {
                this.searchProc();
            };

            this.radioGroup_ORDER_BY.EditValueChanged += delegate(object sender, EventArgs e)
            {
                this.searchProc();
            };

            this.radioGroup_CUST_NAME_GBN.EditValueChanged += delegate(object sender, EventArgs e)
            {
                this.searchProc();
            };

            // With no focused row, for example after an empty or failed search, Enter does nothing
            // and the form stays open.
            this.gridView_Main.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == '\r')
                {
                    DataRow focusedDataRow = this.gridView_Main.GetFocusedDataRow();
                    if (focusedDataRow != null)
                    {
                        // Each of these column names must exist in the returned table, or the
                        // DataRow indexer throws ArgumentException. The same five columns are read
                        // by the double-click and OK handlers.
                        this.m_CUST_CD = UtilClass.toStr(focusedDataRow["CUST_CD"], "");
                        this.m_CUST_NM = UtilClass.toStr(focusedDataRow["CUST_NM"], "");
                        this.m_TEL_NO = UtilClass.toStr(focusedDataRow["TEL_NO"], "");
                        this.m_OWNER_TEL_NO = UtilClass.toStr(focusedDataRow["OWNER_TEL_NO"], "");
                        this.m_MGR_TEL_NO = UtilClass.toStr(focusedDataRow["MGR_TEL_NO"], "");
                        base.DialogResult = System.Windows.Forms.DialogResult.Yes;
                        base.Close();
                    }
                }
            };

            this.gridView_Main.DoubleClick += delegate(object sender, EventArgs e)
            {
                DataRow focusedDataRow = this.gridView_Main.GetFocusedDataRow();
                if (focusedDataRow != null)
                {
                    this.m_CUST_CD = UtilClass.toStr(focusedDataRow["CUST_CD"], "");
                    this.m_CUST_NM = UtilClass.toStr(focusedDataRow["CUST_NM"], "");
                    this.m_TEL_NO = UtilClass.toStr(focusedDataRow["TEL_NO"], "");
                    this.m_OWNER_TEL_NO = UtilClass.toStr(focusedDataRow["OWNER_TEL_NO"], "");
                    this.m_MGR_TEL_NO = UtilClass.toStr(focusedDataRow["MGR_TEL_NO"], "");
                    base.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    base.Close();
                }
            };

            // Like Enter and a double-click, the button closes the form only when a row is
            // focused; with none the form stays open.
            this.simpleButton_OK.Click += delegate(object sender, EventArgs e)
            {
                DataRow focusedDataRow = this.gridView_Main.GetFocusedDataRow();
                if (focusedDataRow != null)
                {
                    this.m_CUST_CD = UtilClass.toStr(focusedDataRow["CUST_CD"], "");
                    this.m_CUST_NM = UtilClass.toStr(focusedDataRow["CUST_NM"], "");
                    this.m_TEL_NO = UtilClass.toStr(focusedDataRow["TEL_NO"], "");
                    this.m_OWNER_TEL_NO = UtilClass.toStr(focusedDataRow["OWNER_TEL_NO"], "");
                    this.m_MGR_TEL_NO = UtilClass.toStr(focusedDataRow["MGR_TEL_NO"], "");
                    base.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    base.Close();
                }
            };

            // Escape also reaches this handler, because the designer makes this button the form's
            // CancelButton.
            this.simpleButton_Cancel.Click += delegate(object sender, EventArgs e)
            {
                base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                base.Close();
            };
        }


        /// <summary>
        /// The grid is cleared before the query, so a failed search leaves it empty rather than
        /// showing stale rows. A server-side failure reported through isError is rethrown and lands
        /// in the same catch as transport errors. Both paths restore the cursor and show the
        /// message.
        /// </summary>
        public void searchProc()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.gridControl_Main.DataSource = null;

                // The radio EditValues are the strings "0" or "1", sent with an Int type, and "02"
                // by default for CUST_KIND. The CUST_KIND item with an empty string value sends
                // "". DEL_YN is a char, so the default checked box sends 'N'.
                SerializedSqlParam[] paramsAry = new SerializedSqlParam[] { 
                    ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD), 
                    ClientClass.CreateSqlParameter("CUST_KIND", SqlDbType.NVarChar, this.radioGroup_CUST_KIND.EditValue),
                    ClientClass.CreateSqlParameter("ORDER_BY", SqlDbType.Int, this.radioGroup_ORDER_BY.EditValue),
                    ClientClass.CreateSqlParameter("DEL_YN", SqlDbType.NVarChar, this.checkBox_DEL_YN.Checked ? 'N' : 'Y'),
                    ClientClass.CreateSqlParameter("CUST_NAME_GBN", SqlDbType.Int,  this.radioGroup_CUST_NAME_GBN.EditValue),
                    ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, this.textEdit_Search.Text)
                };

                ResultData data = ClientClass.GetData("GetCustSelectPopup", paramsAry);
                if (data.isError)
                {
                    throw new Exception(data.ResultValue);
                }

                this.gridControl_Main.DataSource = data.TableData;
                // Focus moves to the grid so Enter and the arrow keys act on the result rows at
                // once.
                gridView_Main.Focus();


                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Only the designer components container is released here; the grid's data table is not
        /// disposed by this form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout sets the filter defaults: CUST_KIND "02", ORDER_BY "0", CUST_NAME_GBN
        /// "0" and the DEL_YN box checked. The OK button has DialogResult None, so clicking it
        /// never closes the form by itself. The column named colCUST_SMP_NM is bound to CUST_CD.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectCustomerForm));
            this.panelControl4 = new PanelControl();
            this.radioGroup_CUST_NAME_GBN = new RadioGroup();
            this.checkBox_DEL_YN = new CheckBox();
            this.radioGroup_ORDER_BY = new RadioGroup();
            this.radioGroup_CUST_KIND = new RadioGroup();
            this.simpleButton_Cancel = new SimpleButton();
            this.simpleButton_OK = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.simpleButton_Search = new SimpleButton();
            this.panelControl29 = new PanelControl();
            this.textEdit_Search = new TextEdit();
            this.simpleButton_Text_Clear = new SimpleButton();
            this.labelControl26 = new LabelControl();
            this.gridControl_Main = new GridControl();
            this.gridView_Main = new GridView();
            this.colCUST_NM = new GridColumn();
            this.colCUST_SMP_NM = new GridColumn();
            this.colINIT_WORD_NM = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            ((ISupportInitialize)this.panelControl4).BeginInit();
            this.panelControl4.SuspendLayout();
            ((ISupportInitialize)this.radioGroup_CUST_NAME_GBN.Properties).BeginInit();
            ((ISupportInitialize)this.radioGroup_ORDER_BY.Properties).BeginInit();
            ((ISupportInitialize)this.radioGroup_CUST_KIND.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.panelControl29).BeginInit();
            this.panelControl29.SuspendLayout();
            ((ISupportInitialize)this.textEdit_Search.Properties).BeginInit();
            ((ISupportInitialize)this.gridControl_Main).BeginInit();
            ((ISupportInitialize)this.gridView_Main).BeginInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            base.SuspendLayout();
            this.panelControl4.Controls.Add(this.radioGroup_CUST_NAME_GBN);
            this.panelControl4.Controls.Add(this.checkBox_DEL_YN);
            this.panelControl4.Controls.Add(this.radioGroup_ORDER_BY);
            this.panelControl4.Controls.Add(this.radioGroup_CUST_KIND);
            this.panelControl4.Controls.Add(this.simpleButton_Cancel);
            this.panelControl4.Controls.Add(this.simpleButton_OK);
            this.panelControl4.Dock = DockStyle.Right;
            this.panelControl4.Location = new Point(0x1cd, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new Size(0x91, 0x1ec);
            this.panelControl4.TabIndex = 3;
            this.radioGroup_CUST_NAME_GBN.EditValue = "0";
            this.radioGroup_CUST_NAME_GBN.Location = new Point(10, 0x13f);
            this.radioGroup_CUST_NAME_GBN.Name = "radioGroup_CUST_NAME_GBN";
            this.radioGroup_CUST_NAME_GBN.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("0", "약식상호"), new RadioGroupItem("1", "계산서명") });
            this.radioGroup_CUST_NAME_GBN.Size = new Size(0x7c, 0x3f);
            this.radioGroup_CUST_NAME_GBN.TabIndex = 10;
            this.checkBox_DEL_YN.AutoSize = true;
            this.checkBox_DEL_YN.Checked = true;
            this.checkBox_DEL_YN.CheckState = CheckState.Checked;
            this.checkBox_DEL_YN.Location = new Point(8, 0x126);
            this.checkBox_DEL_YN.Name = "checkBox_DEL_YN";
            this.checkBox_DEL_YN.Size = new Size(0x6d, 0x13);
            this.checkBox_DEL_YN.TabIndex = 9;
            this.checkBox_DEL_YN.Text = "거래중자료";
            this.checkBox_DEL_YN.UseVisualStyleBackColor = true;
            this.radioGroup_ORDER_BY.EditValue = "0";
            this.radioGroup_ORDER_BY.Location = new Point(9, 0xe0);
            this.radioGroup_ORDER_BY.Name = "radioGroup_ORDER_BY";
            this.radioGroup_ORDER_BY.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("0", "상호순"), new RadioGroupItem("1", "코드순") });
            this.radioGroup_ORDER_BY.Size = new Size(0x7c, 0x3f);
            this.radioGroup_ORDER_BY.TabIndex = 8;
            this.radioGroup_CUST_KIND.EditValue = "02";
            this.radioGroup_CUST_KIND.Location = new Point(9, 8);
            this.radioGroup_CUST_KIND.Name = "radioGroup_CUST_KIND";
            this.radioGroup_CUST_KIND.Properties.Appearance.Options.UseTextOptions = true;
            this.radioGroup_CUST_KIND.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.radioGroup_CUST_KIND.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("01", "매입처"), new RadioGroupItem("02", "매출처"), new RadioGroupItem("03", "은행"), new RadioGroupItem("04", "담당자"), new RadioGroupItem("05", "일반매출"), new RadioGroupItem("06", "일반매입"), new RadioGroupItem("07", "기타"), new RadioGroupItem("", "전체") });
            this.radioGroup_CUST_KIND.Size = new Size(0x7d, 210);
            this.radioGroup_CUST_KIND.TabIndex = 7;
            this.simpleButton_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Image = (Image) resources.GetObject("simpleButton_Cancel.Image");
            this.simpleButton_Cancel.Location = new Point(9, 0x1c6);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new Size(0x83, 30);
            this.simpleButton_Cancel.TabIndex = 6;
            this.simpleButton_Cancel.Text = "취소";
            this.simpleButton_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.simpleButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_OK.Image = (Image) resources.GetObject("simpleButton_OK.Image");
            this.simpleButton_OK.Location = new Point(8, 0x1a2);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new Size(0x83, 30);
            this.simpleButton_OK.TabIndex = 4;
            this.simpleButton_OK.Text = "선택";
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Controls.Add(this.panelControl29);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x1cd, 40);
            this.panelControl1.TabIndex = 4;
            this.simpleButton_Search.Image = (Image) resources.GetObject("simpleButton_Search.Image");
            this.simpleButton_Search.Location = new Point(0x16c, 8);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new Size(0x4b, 0x1a);
            this.simpleButton_Search.TabIndex = 5;
            this.simpleButton_Search.Text = "조회";
            this.panelControl29.Controls.Add(this.textEdit_Search);
            this.panelControl29.Controls.Add(this.simpleButton_Text_Clear);
            this.panelControl29.Controls.Add(this.labelControl26);
            this.panelControl29.Location = new Point(5, 7);
            this.panelControl29.Name = "panelControl29";
            this.panelControl29.Size = new Size(0x161, 0x1b);
            this.panelControl29.TabIndex = 3;
            this.textEdit_Search.Dock = DockStyle.Fill;
            this.textEdit_Search.EnterMoveNextControl = true;
            this.textEdit_Search.Location = new Point(0x5c, 2);
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.AutoHeight = false;
            this.textEdit_Search.Properties.UseReadOnlyAppearance = false;
            this.textEdit_Search.Size = new Size(0xe5, 0x17);
            this.textEdit_Search.TabIndex = 1;
            this.simpleButton_Text_Clear.Dock = DockStyle.Right;
            this.simpleButton_Text_Clear.Image = (Image) resources.GetObject("simpleButton_Text_Clear.Image");
            this.simpleButton_Text_Clear.ImageLocation = ImageLocation.TopCenter;
            this.simpleButton_Text_Clear.Location = new Point(0x141, 2);
            this.simpleButton_Text_Clear.Name = "simpleButton_Text_Clear";
            this.simpleButton_Text_Clear.Size = new Size(30, 0x17);
            this.simpleButton_Text_Clear.TabIndex = 6;
            this.labelControl26.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl26.Dock = DockStyle.Left;
            this.labelControl26.Location = new Point(2, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new Padding(0, 0, 3, 0);
            this.labelControl26.Size = new Size(90, 0x17);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "검색어";
            this.gridControl_Main.Dock = DockStyle.Fill;
            this.gridControl_Main.Location = new Point(0, 40);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1 });
            this.gridControl_Main.Size = new Size(0x1cd, 0x1c4);
            this.gridControl_Main.TabIndex = 5;
            this.gridControl_Main.ViewCollection.AddRange(new BaseView[] { this.gridView_Main });
            this.gridView_Main.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Main.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridView_Main.Appearance.Row.Options.UseFont = true;
            this.gridView_Main.ColumnPanelRowHeight = 0x17;
            this.gridView_Main.Columns.AddRange(new GridColumn[] { this.colCUST_NM, this.colCUST_SMP_NM, this.colINIT_WORD_NM });
            this.gridView_Main.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView_Main.FooterPanelHeight = 0x17;
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Main.OptionsView.ColumnAutoWidth = false;
            this.gridView_Main.OptionsView.ShowFooter = true;
            this.gridView_Main.OptionsView.ShowGroupPanel = false;
            this.gridView_Main.RowHeight = 0x17;
            this.colCUST_NM.Caption = "상   호";
            this.colCUST_NM.FieldName = "CUST_NM";
            this.colCUST_NM.Name = "colCUST_NM";
            this.colCUST_NM.OptionsColumn.AllowEdit = false;
            this.colCUST_NM.OptionsColumn.FixedWidth = true;
            this.colCUST_NM.Visible = true;
            this.colCUST_NM.VisibleIndex = 0;
            this.colCUST_NM.Width = 0xd4;
            this.colCUST_SMP_NM.AppearanceCell.Options.UseTextOptions = true;
            this.colCUST_SMP_NM.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colCUST_SMP_NM.Caption = "코  드";
            this.colCUST_SMP_NM.FieldName = "CUST_CD";
            this.colCUST_SMP_NM.Name = "colCUST_SMP_NM";
            this.colCUST_SMP_NM.OptionsColumn.AllowEdit = false;
            this.colCUST_SMP_NM.OptionsColumn.FixedWidth = true;
            this.colCUST_SMP_NM.Visible = true;
            this.colCUST_SMP_NM.VisibleIndex = 1;
            this.colCUST_SMP_NM.Width = 0x53;
            this.colINIT_WORD_NM.AppearanceCell.Options.UseTextOptions = true;
            this.colINIT_WORD_NM.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colINIT_WORD_NM.Caption = "대표자";
            this.colINIT_WORD_NM.FieldName = "INIT_WORD_NM";
            this.colINIT_WORD_NM.Name = "colINIT_WORD_NM";
            this.colINIT_WORD_NM.OptionsColumn.AllowEdit = false;
            this.colINIT_WORD_NM.OptionsColumn.FixedWidth = true;
            this.colINIT_WORD_NM.Visible = true;
            this.colINIT_WORD_NM.VisibleIndex = 2;
            this.colINIT_WORD_NM.Width = 120;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            base.Appearance.Options.UseFont = true;
            base.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.simpleButton_Cancel;
            base.ClientSize = new Size(0x25e, 0x1ec);
            base.Controls.Add(this.gridControl_Main);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.panelControl4);
            this.Font = new Font("굴림체", 9f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SelectCustomerForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "거래처 선택";
            ((ISupportInitialize)this.panelControl4).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((ISupportInitialize)this.radioGroup_CUST_NAME_GBN.Properties).EndInit();
            ((ISupportInitialize)this.radioGroup_ORDER_BY.Properties).EndInit();
            ((ISupportInitialize)this.radioGroup_CUST_KIND.Properties).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl29).EndInit();
            this.panelControl29.ResumeLayout(false);
            ((ISupportInitialize)this.textEdit_Search.Properties).EndInit();
            ((ISupportInitialize)this.gridControl_Main).EndInit();
            ((ISupportInitialize)this.gridView_Main).EndInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
