/*
 * A dialog for adding or editing one code category, made of a code, a name and a print order. The
 * constructor wires the three buttons, and both save buttons go through saveProc. setData switches
 * the form from add mode to modify mode and locks the code field. saveProc validates the input and
 * sends the values and the m_RowStatus mode to the "SaveCodeCateInfo" call through
 * ClientClass.SetData. After a successful save it clears the fields and returns the form to add
 * mode.
 */
using PublicLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ClientLib;
using CommonService2 = ClientLib.CommonService2;

namespace SELLAVEL
{
    /// <summary>
    /// 코드입력 추가화면
    /// </summary>
    internal class InsertCateForm : DevExpress.XtraEditors.XtraForm
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Input here is forced to upper case. setData makes the field read-only, so the key of an
        /// existing row cannot be changed while modifying.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_CATE_CD;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_CATE_CD_NM;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// This field has an integer numeric mask, and saveProc converts its text with
        /// UtilClass.toInt before sending it as an Int parameter.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_PRNNO;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SaveClose;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertCateForm));
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CATE_CD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CATE_CD_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_PRNNO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CATE_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CATE_CD_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PRNNO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.simpleButton_Cancel);
            this.panelControl4.Controls.Add(this.simpleButton_SaveClose);
            this.panelControl4.Controls.Add(this.simpleButton_Save);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 141);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(353, 44);
            this.panelControl4.TabIndex = 3;
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Cancel.Image")));
            this.simpleButton_Cancel.Location = new System.Drawing.Point(259, 9);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 26);
            this.simpleButton_Cancel.TabIndex = 6;
            this.simpleButton_Cancel.Text = "닫기";
            // 
            // simpleButton_SaveClose
            // 
            this.simpleButton_SaveClose.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SaveClose.Image")));
            this.simpleButton_SaveClose.Location = new System.Drawing.Point(99, 9);
            this.simpleButton_SaveClose.Name = "simpleButton_SaveClose";
            this.simpleButton_SaveClose.Size = new System.Drawing.Size(103, 26);
            this.simpleButton_SaveClose.TabIndex = 5;
            this.simpleButton_SaveClose.Text = "저장후 닫기";
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Save.Image")));
            this.simpleButton_Save.Location = new System.Drawing.Point(18, 9);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(75, 26);
            this.simpleButton_Save.TabIndex = 4;
            this.simpleButton_Save.Text = "저장";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.textEdit_CATE_CD);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Location = new System.Drawing.Point(25, 23);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(300, 28);
            this.panelControl3.TabIndex = 0;
            // 
            // textEdit_CATE_CD
            // 
            this.textEdit_CATE_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_CATE_CD.EnterMoveNextControl = true;
            this.textEdit_CATE_CD.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textEdit_CATE_CD.Location = new System.Drawing.Point(79, 2);
            this.textEdit_CATE_CD.Name = "textEdit_CATE_CD";
            this.textEdit_CATE_CD.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit_CATE_CD.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CATE_CD.Properties.AutoHeight = false;
            this.textEdit_CATE_CD.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit_CATE_CD.Size = new System.Drawing.Size(219, 24);
            this.textEdit_CATE_CD.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl2.Size = new System.Drawing.Size(77, 24);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "분류코드";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit_CATE_CD_NM);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(25, 57);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(300, 28);
            this.panelControl1.TabIndex = 1;
            // 
            // textEdit_CATE_CD_NM
            // 
            this.textEdit_CATE_CD_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_CATE_CD_NM.EnterMoveNextControl = true;
            this.textEdit_CATE_CD_NM.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_CATE_CD_NM.Location = new System.Drawing.Point(79, 2);
            this.textEdit_CATE_CD_NM.Name = "textEdit_CATE_CD_NM";
            this.textEdit_CATE_CD_NM.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit_CATE_CD_NM.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CATE_CD_NM.Properties.AutoHeight = false;
            this.textEdit_CATE_CD_NM.Size = new System.Drawing.Size(219, 24);
            this.textEdit_CATE_CD_NM.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl1.Size = new System.Drawing.Size(77, 24);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "분류명";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit_PRNNO);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Location = new System.Drawing.Point(25, 91);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(300, 28);
            this.panelControl2.TabIndex = 2;
            // 
            // textEdit_PRNNO
            // 
            this.textEdit_PRNNO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_PRNNO.EnterMoveNextControl = true;
            this.textEdit_PRNNO.Location = new System.Drawing.Point(79, 2);
            this.textEdit_PRNNO.Name = "textEdit_PRNNO";
            this.textEdit_PRNNO.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.textEdit_PRNNO.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PRNNO.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_PRNNO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_PRNNO.Properties.AutoHeight = false;
            this.textEdit_PRNNO.Properties.Mask.EditMask = "d";
            this.textEdit_PRNNO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_PRNNO.Size = new System.Drawing.Size(219, 24);
            this.textEdit_PRNNO.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl3.Size = new System.Drawing.Size(77, 24);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "출력순서";
            // 
            // InsertCateForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(353, 185);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl4);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertCateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "코드분류 추가";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CATE_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CATE_CD_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PRNNO.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// This holds either "ADD" or "MOD" and is sent as ROW_STATUS. setData sets it to "MOD",
        /// and each successful save resets it to "ADD".
        /// </summary>
        private string m_RowStatus = "ADD";
        /// <summary>
        /// 생성자
        /// </summary>
        public InsertCateForm()
        {
            InitializeComponent();
            // The plain Save button keeps the dialog open for further entries, while
            // Save-and-close closes it only after a successful save.
            simpleButton_Save.Click += delegate
            {
                saveProc(false);
            };
            simpleButton_SaveClose.Click += delegate
            {
                saveProc(true);
            };
            simpleButton_Cancel.Click += delegate
            {
                // This button is also the form's CancelButton, so pressing Escape gives the same
                // Cancel result.
                DialogResult = DialogResult.Cancel;
                Close();
            };
        }

        /// <summary>
        /// 정보세팅
        /// </summary>
        public void setData(DataRow row)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // setData must be called before the dialog is shown for the save to be sent as a
                // modification rather than an insert.
                m_RowStatus = "MOD";
                textEdit_CATE_CD.ReadOnly = true;
                textEdit_CATE_CD.Text = UtilClass.toStr(row["CATE_CD"], "");
                textEdit_CATE_CD_NM.Text = UtilClass.toStr(row["CATE_CD_NM"], "");
                textEdit_PRNNO.Text = UtilClass.toStr(row["PRNNO"], "");
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 저장
        /// </summary>
        private void saveProc(bool closeAfterSave)
        {
            try
            {
                // Each failed check first focuses the empty field and then throws. The catch below
                // shows the message. The print order is not checked, so empty text is left to
                // UtilClass.toInt.
                if (UtilClass.isNull(textEdit_CATE_CD.Text))
                {
                    textEdit_CATE_CD.Focus();
                    throw new Exception("분류코드를 입력하십시오.");
                }
                if (UtilClass.isNull(textEdit_CATE_CD_NM.Text))
                {
                    textEdit_CATE_CD_NM.Focus();
                    throw new Exception("분류명 입력하십시오.");
                }

                Cursor = Cursors.WaitCursor;

                // The last parameter is an output string of up to 1000 characters. The service may
                // report its result through it.
                CommonService2.SerializedSqlParam[] prms = new CommonService2.SerializedSqlParam[]
                {ClientClass.CreateSqlParameter("ROW_STATUS", SqlDbType.NVarChar, m_RowStatus, ParameterDirection.Input)
				,ClientClass.CreateSqlParameter("CATE_CD", SqlDbType.NVarChar, textEdit_CATE_CD.Text, ParameterDirection.Input)
				,ClientClass.CreateSqlParameter("CATE_CD_NM", SqlDbType.NVarChar, textEdit_CATE_CD_NM.Text, ParameterDirection.Input)
                , ClientClass.CreateSqlParameter("PRNNO", SqlDbType.Int, UtilClass.toInt(textEdit_PRNNO.Text), ParameterDirection.Input)
				,ClientClass.CreateSqlParameter("RESULT_STR", SqlDbType.NVarChar, "", ParameterDirection.Output, 1000)};

                CommonService2.ResultData resultData = ClientClass.SetData("SaveCodeCateInfo", prms);
                // A save counts as successful only when isError is false and ResultValue is empty.
                // Any text in ResultValue is shown to the user as an error.
                if (resultData.isError || !UtilClass.isNull(resultData.ResultValue))
                {
                    throw new Exception(resultData.ResultValue);
                }

                // The fields are cleared and the mode returns to "ADD" even after a modification,
                // so a second Save inserts a new row instead of updating the old one.
                textEdit_CATE_CD.Text = "";
                textEdit_CATE_CD_NM.Text = "";
                textEdit_PRNNO.Text = "";
                // The cleared form takes the next entry as a new one.
                m_RowStatus = "ADD";
                textEdit_CATE_CD.ReadOnly = false;
                
                if (closeAfterSave)
                {
                    // Yes tells the caller that a save took place, as distinct from the Cancel
                    // result.
                    DialogResult = DialogResult.Yes;
                    Close();
                }

                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                // Validation errors and service failures both end here: the cursor is restored,
                // and the form stays open with its input intact.
                Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
