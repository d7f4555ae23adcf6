/*
 * Modal postal-code lookup. Enter in the search box, or the search button, sends the text as
 * SEARCH to the GetPostNo procedure and binds the returned table to the grid. Enter, a
 * double-click or OK on the grid then keeps the focused DataRow in ResultRow and closes with
 * DialogResult.Yes, so callers must test for Yes rather than OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientLib;
using ClientLib.CommonService2;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PublicLib
{
    /// <summary>
    /// 우편번호 검색: 고른 행(POST_NO, ADDR1)을 ResultRow에 담고 DialogResult.Yes로 닫는다.
    /// </summary>
    public class PostNoForm : XtraForm
    {
        /// <summary>선택한 우편번호 행</summary>
        public DataRow ResultRow;

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit textEdit_Search;
        private SimpleButton simpleButton_Search;
        private GridControl gridControl_Main;
        private GridView gridView_Main;
        private GridColumn colPOST_NO;
        private GridColumn colADDR1;
        private PanelControl panelControl2;
        private SimpleButton simpleButton_OK;
        private SimpleButton simpleButton_Cancel;

        public PostNoForm()
        {
            InitializeComponent();

            //검색어 Enter
            textEdit_Search.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                // Character 13 is the carriage return sent by Enter.
                if (e.KeyChar == 13) searchProc();
            };
            simpleButton_Search.Click += delegate { searchProc(); };

            //선택: 그리드 Enter, 더블클릭, 확인
            gridView_Main.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == 13) selectProc();
            };
            gridView_Main.DoubleClick += delegate { selectProc(); };
            simpleButton_OK.Click += delegate { selectProc(); };

            simpleButton_Cancel.Click += delegate
            {
                // Escape also lands here, since this button is the form's CancelButton; ResultRow
                // keeps whatever it held before.
                DialogResult = DialogResult.Cancel;
                Close();
            };

            Shown += delegate { textEdit_Search.Focus(); };
        }

        /// <summary>
        /// 조회
        /// </summary>
        public void searchProc()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clearing first means a failed search leaves an empty grid rather than the
                // previous results.
                gridControl_Main.DataSource = null;

                SerializedSqlParam[] parms = { ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, textEdit_Search.Text) };
                ResultData rd = ClientClass.GetData("GetPostNo", parms);
                if (rd.isError) throw new Exception(rd.ResultValue);

                gridControl_Main.DataSource = rd.TableData;
                // Moving focus to the grid lets a second Enter pick the first row straight away.
                gridView_Main.Focus();

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// 선택
        /// </summary>
        void selectProc()
        {
            DataRow dr = gridView_Main.GetFocusedDataRow();
            // With no focused row, as after an empty result, the form simply stays open.
            if (dr == null) return;

            ResultRow = dr;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.textEdit_Search = new TextEdit();
            this.simpleButton_Search = new SimpleButton();
            this.gridControl_Main = new GridControl();
            this.gridView_Main = new GridView();
            this.colPOST_NO = new GridColumn();
            this.colADDR1 = new GridColumn();
            this.panelControl2 = new PanelControl();
            this.simpleButton_OK = new SimpleButton();
            this.simpleButton_Cancel = new SimpleButton();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit_Search);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(480, 34);
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = DockStyle.Left;
            this.labelControl1.Size = new System.Drawing.Size(80, 30);
            this.labelControl1.Text = "주소/우편번호";
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Dock = DockStyle.Fill;
            this.textEdit_Search.TabIndex = 0;
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Dock = DockStyle.Right;
            this.simpleButton_Search.Size = new System.Drawing.Size(75, 30);
            this.simpleButton_Search.Text = "조회";
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = DockStyle.Fill;
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.TabIndex = 1;
            // 
            // gridView_Main
            // 
            this.gridView_Main.Columns.AddRange(new GridColumn[] { this.colPOST_NO, this.colADDR1 });
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.OptionsView.ShowGroupPanel = false;
            // 
            // colPOST_NO
            // 
            this.colPOST_NO.Caption = "우편번호";
            this.colPOST_NO.FieldName = "POST_NO";
            this.colPOST_NO.OptionsColumn.AllowEdit = false;
            this.colPOST_NO.Visible = true;
            this.colPOST_NO.VisibleIndex = 0;
            this.colPOST_NO.Width = 80;
            // 
            // colADDR1
            // 
            this.colADDR1.Caption = "주소";
            this.colADDR1.FieldName = "ADDR1";
            this.colADDR1.OptionsColumn.AllowEdit = false;
            this.colADDR1.Visible = true;
            this.colADDR1.VisibleIndex = 1;
            this.colADDR1.Width = 360;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton_OK);
            this.panelControl2.Controls.Add(this.simpleButton_Cancel);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Size = new System.Drawing.Size(480, 40);
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Location = new System.Drawing.Point(300, 7);
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 26);
            this.simpleButton_OK.Text = "확인";
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Location = new System.Drawing.Point(385, 7);
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 26);
            this.simpleButton_Cancel.Text = "취소";
            // 
            // PostNoForm
            // 
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "우편번호 검색";
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
