/*
 * Shows a modal DevExpress form where the user enters one customer record and sends it to the
 * server. The constructor fills five code lookups from the shared table ConstClass._DATA, picks
 * defaults and wires the editor and button events. The confirm button calls TranStart, which
 * checks the required fields and builds one parameter per editor. It then calls the server routine
 * "SaveCustManagerPopup2" and closes with DialogResult.Yes only when the save succeeds. Any
 * failure is shown in a message box and the form stays open, so the user can correct the input and
 * retry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using ClientLib;
using ClientLib.CommonService2;
using PublicLib;

namespace SELLAVEL
{
    internal class CustManagerPopup : DevExpress.XtraEditors.XtraForm
    {
        private PanelControl panelControl1;
        private SimpleButton simpleButton_CANCEL;
        private SimpleButton simpleButton_YES;

        /// <summary> 
        /// 필수 구성 요소입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //신규 등록인지 수정 등록인지 결정함
        private string m_TYPE;
        /// <summary>
        /// Company code taken from the constructor argument and sent as the COMP_CD parameter on
        /// every save; nothing here checks it for null or empty.
        /// </summary>
        private string m_COMP_CD;
        private PanelControl panelControl2;
        private TextEdit textEdit_ADDR2;
        private PanelControl panelControl3;
        private LookUpEdit lookUpEdit_CUST_KIND;
        private LabelControl labelControl5;
        private PanelControl panelControl7;
        private TextEdit textEdit_CUST_ENG_NM;
        private LabelControl labelControl6;
        private PanelControl panelControl5;
        private TextEdit textEdit_INIT_WORD_NM;
        private LabelControl labelControl3;
        private PanelControl panelControl9;
        private DateEdit dateEdit_DEAL_FINISH_DT;
        private LabelControl labelControl8;
        private PanelControl panelControl12;
        private LookUpEdit lookUpEdit_NATN_CD;
        private LabelControl labelControl11;
        private PanelControl panelControl11;
        private CheckEdit checkEdit_FORN_YN;
        private LabelControl labelControl10;
        private PanelControl panelControl15;
        private LookUpEdit lookUpEdit_VAT_CD;
        private LabelControl labelControl14;
        private PanelControl panelControl20;
        private TextEdit textEdit_HOMEPAGE;
        private LabelControl labelControl19;
        private PanelControl panelControl19;
        private TextEdit textEdit_EMAIL;
        private LabelControl labelControl18;
        private PanelControl panelControl25;
        private TextEdit textEdit_REMARK;
        private LabelControl labelControl23;
        private PanelControl panelControl16;
        private TextEdit textEdit_ADDR1;
        private ButtonEdit buttonEdit_POST_NO;
        private LabelControl labelControl15;
        private PanelControl panelControl18;
        private TextEdit textEdit_FAX_NO;
        private LabelControl labelControl17;
        private PanelControl panelControl23;
        private CheckEdit checkEdit_DEL_YN;
        private LabelControl labelControl22;
        private PanelControl panelControl17;
        private TextEdit textEdit_TEL_NO;
        private LabelControl labelControl16;
        private PanelControl panelControl30;
        private TextEdit textEdit_OWNER_TEL_NO;
        private LabelControl labelControl27;
        private PanelControl panelControl26;
        private TextEdit textEdit_OWNER_NM;
        private LabelControl labelControl24;
        private PanelControl panelControl22;
        private TextEdit textEdit_EVNT_NM;
        private LabelControl labelControl_EVNT_NM;
        private PanelControl panelControl24;
        private TextEdit textEdit_BIZ_NO;
        private LabelControl labelControl21;
        private PanelControl panelControl28;
        private TextEdit textEdit_MGR_TEL_NO;
        private LabelControl labelControl25;
        private PanelControl panelControl29;
        private TextEdit textEdit_MGR_EMAIL;
        private LabelControl labelControl26;
        private PanelControl panelControl27;
        private TextEdit textEdit_MGR_NM;
        private LabelControl labelControl2;
        private PanelControl panelControl21;
        private TextEdit textEdit_COND_NM;
        private LabelControl labelControl20;
        private PanelControl panelControl13;
        private LookUpEdit lookUpEdit_EXCH_CURR;
        private LabelControl labelControl12;
        private PanelControl panelControl14;
        private LookUpEdit lookUpEdit_GRADE_CD;
        private LabelControl labelControl13;
        private PanelControl panelControl10;
        private CheckEdit checkEdit_DEAL_YN;
        private LabelControl labelControl9;
        private PanelControl panelControl8;
        private DateEdit dateEdit_DEAL_START_DT;
        private LabelControl labelControl7;
        private PanelControl panelControl4;
        private TextEdit textEdit_CUST_SMP_NM;
        private LabelControl labelControl1;
        private PanelControl panelControl6;
        private TextEdit textEdit_CUST_NM;
        private LabelControl labelControl4;

         /// <summary>
         /// The only way to build the form, so every instance is tied to one company code before
         /// any control event can fire.
         /// </summary>
         public CustManagerPopup(string comp_cd)
		{
			//
			// Windows 폼 디자이너 지원에 필요합니다.
			//
			InitializeComponent();			

            //폼 ICON 처리
            this.Icon = ConstClass._MAIN.Icon;

            // This is the only assignment to m_TYPE shown, so every save from this form sends TYPE
            // = "I".
            m_TYPE = "I";
            m_COMP_CD = comp_cd;

            // Ticked by default, so DEAL_YN is sent as "Y" unless the user clears it.
            checkEdit_DEAL_YN.Checked = true;

            DataView dataView;
            // Each lookup gets its own DataView over the same ConstClass._DATA table, so each
            // keeps its own RowFilter. The five views differ only in GRP_CD (C06, C07, C02, C05,
            // C01).
            dataView = new DataView(ConstClass._DATA);
            dataView.RowFilter = "CATE_CD = 'C' and GRP_CD = 'C06'";
            UtilClass.SetLookup(lookUpEdit_CUST_KIND, dataView, "NO_CD", "NO_CD_NM", true, false,false);

            dataView = new DataView(ConstClass._DATA);
            dataView.RowFilter = "CATE_CD = 'C' and GRP_CD = 'C07'";
            UtilClass.SetLookup(lookUpEdit_GRADE_CD, dataView, "NO_CD", "NO_CD_NM", true, false, false);            

            dataView = new DataView(ConstClass._DATA);
            dataView.RowFilter = "CATE_CD = 'C' and GRP_CD = 'C02'";
            UtilClass.SetLookup(lookUpEdit_NATN_CD, dataView, "NO_CD", "NO_CD_NM", true, false, false);

            dataView = new DataView(ConstClass._DATA);
            dataView.RowFilter = "CATE_CD = 'C' and GRP_CD = 'C05'";
            UtilClass.SetLookup(lookUpEdit_EXCH_CURR, dataView, "NO_CD", "NO_CD_NM", true, false, false);

            dataView = new DataView(ConstClass._DATA);
            dataView.RowFilter = "CATE_CD = 'C' and GRP_CD = 'C01'";
            UtilClass.SetLookup(lookUpEdit_VAT_CD, dataView, "NO_CD", "NO_CD_NM", true, false, false);

            //거래처명을 변경하면 약어명도 변경됨
            textEdit_CUST_NM.EditValueChanged += delegate(object sender, EventArgs e)
            {
                // Every change to the customer name overwrites the short name. A short name typed
                // first is replaced as soon as the full name is edited, so it must be entered
                // after the name.
                textEdit_CUST_SMP_NM.Text = textEdit_CUST_NM.Text;
            };

            // Opens the postal code dialog; fields are copied only when it returns
            // DialogResult.Yes, so closing it any other way leaves the current address untouched.
            buttonEdit_POST_NO.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                using PostNoForm frm = new PostNoForm();
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    buttonEdit_POST_NO.Text = UtilClass.toStr(frm.ResultRow["POST_NO"], "");
                    textEdit_ADDR1.Text = UtilClass.toStr(frm.ResultRow["ADDR1"], "");
                    // ADDR2 is cleared because a detail line typed for the old base address would
                    // no longer match the new ADDR1, and focus moves there so the user types it
                    // next.
                    textEdit_ADDR2.Text = "";

                    textEdit_ADDR2.Focus();
                }
            };

            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc closes the form the same way.
            simpleButton_CANCEL.Click += delegate(object sender, EventArgs e)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            };

            // This button has no DialogResult of its own, so the form closes only when TranStart
            // reaches its success path.
            simpleButton_YES.Click += delegate(object sender, EventArgs e)
            {
                TranStart();
            };

            // Shown fires after the form is first displayed, so the default kind "02" is set once
            // the lookup is visible and bound, and focus starts on that lookup.
            this.Shown += delegate
            {
                lookUpEdit_CUST_KIND.Focus();

                lookUpEdit_CUST_KIND.EditValue = "02";  //거래처로 분류
            };

		}

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustManagerPopup));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_YES = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_ADDR2 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_CUST_KIND = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CUST_ENG_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_INIT_WORD_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit_DEAL_FINISH_DT = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_NATN_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_FORN_YN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_VAT_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl20 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_HOMEPAGE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_EMAIL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl25 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_ADDR1 = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit_POST_NO = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_FAX_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl23 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_DEL_YN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_TEL_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl30 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_OWNER_TEL_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl26 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_OWNER_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl22 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_EVNT_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EVNT_NM = new DevExpress.XtraEditors.LabelControl();
            this.panelControl24 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_BIZ_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl28 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_MGR_TEL_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl29 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_MGR_EMAIL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl27 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_MGR_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl21 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_COND_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_EXCH_CURR = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_GRADE_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_DEAL_YN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit_DEAL_START_DT = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CUST_SMP_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CUST_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CUST_KIND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_ENG_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_INIT_WORD_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DEAL_FINISH_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DEAL_FINISH_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_NATN_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FORN_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VAT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).BeginInit();
            this.panelControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HOMEPAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).BeginInit();
            this.panelControl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_POST_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FAX_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).BeginInit();
            this.panelControl23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DEL_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TEL_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl30)).BeginInit();
            this.panelControl30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OWNER_TEL_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl26)).BeginInit();
            this.panelControl26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OWNER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).BeginInit();
            this.panelControl22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EVNT_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl24)).BeginInit();
            this.panelControl24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BIZ_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).BeginInit();
            this.panelControl28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MGR_TEL_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl29)).BeginInit();
            this.panelControl29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MGR_EMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).BeginInit();
            this.panelControl27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MGR_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).BeginInit();
            this.panelControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_COND_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_EXCH_CURR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_GRADE_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DEAL_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DEAL_START_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DEAL_START_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_SMP_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_NM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_CANCEL);
            this.panelControl1.Controls.Add(this.simpleButton_YES);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 562);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(558, 33);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButton_CANCEL
            // 
            this.simpleButton_CANCEL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_CANCEL.Appearance.Options.UseFont = true;
            this.simpleButton_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_CANCEL.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CANCEL.Image")));
            this.simpleButton_CANCEL.Location = new System.Drawing.Point(487, 5);
            this.simpleButton_CANCEL.Name = "simpleButton_CANCEL";
            this.simpleButton_CANCEL.Size = new System.Drawing.Size(61, 23);
            this.simpleButton_CANCEL.TabIndex = 1;
            this.simpleButton_CANCEL.Text = "취소";
            // 
            // simpleButton_YES
            // 
            this.simpleButton_YES.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_YES.Appearance.Options.UseFont = true;
            this.simpleButton_YES.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_YES.Image")));
            this.simpleButton_YES.Location = new System.Drawing.Point(10, 5);
            this.simpleButton_YES.Name = "simpleButton_YES";
            this.simpleButton_YES.Size = new System.Drawing.Size(61, 23);
            this.simpleButton_YES.TabIndex = 0;
            this.simpleButton_YES.Text = "확인";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit_ADDR2);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.panelControl7);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl9);
            this.panelControl2.Controls.Add(this.panelControl12);
            this.panelControl2.Controls.Add(this.panelControl11);
            this.panelControl2.Controls.Add(this.panelControl15);
            this.panelControl2.Controls.Add(this.panelControl20);
            this.panelControl2.Controls.Add(this.panelControl19);
            this.panelControl2.Controls.Add(this.panelControl25);
            this.panelControl2.Controls.Add(this.panelControl16);
            this.panelControl2.Controls.Add(this.panelControl18);
            this.panelControl2.Controls.Add(this.panelControl23);
            this.panelControl2.Controls.Add(this.panelControl17);
            this.panelControl2.Controls.Add(this.panelControl30);
            this.panelControl2.Controls.Add(this.panelControl26);
            this.panelControl2.Controls.Add(this.panelControl22);
            this.panelControl2.Controls.Add(this.panelControl24);
            this.panelControl2.Controls.Add(this.panelControl28);
            this.panelControl2.Controls.Add(this.panelControl29);
            this.panelControl2.Controls.Add(this.panelControl27);
            this.panelControl2.Controls.Add(this.panelControl21);
            this.panelControl2.Controls.Add(this.panelControl13);
            this.panelControl2.Controls.Add(this.panelControl14);
            this.panelControl2.Controls.Add(this.panelControl10);
            this.panelControl2.Controls.Add(this.panelControl8);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.panelControl6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(558, 562);
            this.panelControl2.TabIndex = 0;
            // 
            // textEdit_ADDR2
            // 
            this.textEdit_ADDR2.EnterMoveNextControl = true;
            this.textEdit_ADDR2.Location = new System.Drawing.Point(107, 276);
            this.textEdit_ADDR2.Name = "textEdit_ADDR2";
            this.textEdit_ADDR2.Properties.AutoHeight = false;
            this.textEdit_ADDR2.Properties.UseReadOnlyAppearance = false;
            this.textEdit_ADDR2.Size = new System.Drawing.Size(422, 23);
            this.textEdit_ADDR2.TabIndex = 46;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lookUpEdit_CUST_KIND);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Location = new System.Drawing.Point(15, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(254, 27);
            this.panelControl3.TabIndex = 32;
            // 
            // lookUpEdit_CUST_KIND
            // 
            this.lookUpEdit_CUST_KIND.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_CUST_KIND.EnterMoveNextControl = true;
            this.lookUpEdit_CUST_KIND.Location = new System.Drawing.Point(92, 2);
            this.lookUpEdit_CUST_KIND.Name = "lookUpEdit_CUST_KIND";
            this.lookUpEdit_CUST_KIND.Properties.AutoHeight = false;
            this.lookUpEdit_CUST_KIND.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CUST_KIND.Size = new System.Drawing.Size(160, 23);
            this.lookUpEdit_CUST_KIND.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(2, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl5.Size = new System.Drawing.Size(90, 23);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "분류";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.textEdit_CUST_ENG_NM);
            this.panelControl7.Controls.Add(this.labelControl6);
            this.panelControl7.Location = new System.Drawing.Point(275, 45);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(254, 27);
            this.panelControl7.TabIndex = 34;
            // 
            // textEdit_CUST_ENG_NM
            // 
            this.textEdit_CUST_ENG_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_CUST_ENG_NM.EnterMoveNextControl = true;
            this.textEdit_CUST_ENG_NM.Location = new System.Drawing.Point(92, 2);
            this.textEdit_CUST_ENG_NM.Name = "textEdit_CUST_ENG_NM";
            this.textEdit_CUST_ENG_NM.Properties.AutoHeight = false;
            this.textEdit_CUST_ENG_NM.Properties.UseReadOnlyAppearance = false;
            this.textEdit_CUST_ENG_NM.Size = new System.Drawing.Size(160, 23);
            this.textEdit_CUST_ENG_NM.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.Location = new System.Drawing.Point(2, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl6.Size = new System.Drawing.Size(90, 23);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "영문명";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.textEdit_INIT_WORD_NM);
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.Location = new System.Drawing.Point(275, 78);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(254, 27);
            this.panelControl5.TabIndex = 36;
            // 
            // textEdit_INIT_WORD_NM
            // 
            this.textEdit_INIT_WORD_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_INIT_WORD_NM.EnterMoveNextControl = true;
            this.textEdit_INIT_WORD_NM.Location = new System.Drawing.Point(92, 2);
            this.textEdit_INIT_WORD_NM.Name = "textEdit_INIT_WORD_NM";
            this.textEdit_INIT_WORD_NM.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_INIT_WORD_NM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_INIT_WORD_NM.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit_INIT_WORD_NM.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_INIT_WORD_NM.Properties.AutoHeight = false;
            this.textEdit_INIT_WORD_NM.Properties.UseReadOnlyAppearance = false;
            this.textEdit_INIT_WORD_NM.Size = new System.Drawing.Size(160, 23);
            this.textEdit_INIT_WORD_NM.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl3.Size = new System.Drawing.Size(90, 23);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "이니셜";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.dateEdit_DEAL_FINISH_DT);
            this.panelControl9.Controls.Add(this.labelControl8);
            this.panelControl9.Location = new System.Drawing.Point(275, 111);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(254, 27);
            this.panelControl9.TabIndex = 38;
            // 
            // dateEdit_DEAL_FINISH_DT
            // 
            this.dateEdit_DEAL_FINISH_DT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEdit_DEAL_FINISH_DT.EditValue = null;
            this.dateEdit_DEAL_FINISH_DT.EnterMoveNextControl = true;
            this.dateEdit_DEAL_FINISH_DT.Location = new System.Drawing.Point(92, 2);
            this.dateEdit_DEAL_FINISH_DT.Name = "dateEdit_DEAL_FINISH_DT";
            this.dateEdit_DEAL_FINISH_DT.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEdit_DEAL_FINISH_DT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit_DEAL_FINISH_DT.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dateEdit_DEAL_FINISH_DT.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit_DEAL_FINISH_DT.Properties.AutoHeight = false;
            this.dateEdit_DEAL_FINISH_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_DEAL_FINISH_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_DEAL_FINISH_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEdit_DEAL_FINISH_DT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEdit_DEAL_FINISH_DT.Size = new System.Drawing.Size(160, 23);
            this.dateEdit_DEAL_FINISH_DT.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl8.Location = new System.Drawing.Point(2, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl8.Size = new System.Drawing.Size(90, 23);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "거래종료일";
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.lookUpEdit_NATN_CD);
            this.panelControl12.Controls.Add(this.labelControl11);
            this.panelControl12.Location = new System.Drawing.Point(275, 177);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(254, 27);
            this.panelControl12.TabIndex = 42;
            // 
            // lookUpEdit_NATN_CD
            // 
            this.lookUpEdit_NATN_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_NATN_CD.EnterMoveNextControl = true;
            this.lookUpEdit_NATN_CD.Location = new System.Drawing.Point(92, 2);
            this.lookUpEdit_NATN_CD.Name = "lookUpEdit_NATN_CD";
            this.lookUpEdit_NATN_CD.Properties.AutoHeight = false;
            this.lookUpEdit_NATN_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_NATN_CD.Size = new System.Drawing.Size(160, 23);
            this.lookUpEdit_NATN_CD.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl11.Location = new System.Drawing.Point(2, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl11.Size = new System.Drawing.Size(90, 23);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "국가";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.checkEdit_FORN_YN);
            this.panelControl11.Controls.Add(this.labelControl10);
            this.panelControl11.Location = new System.Drawing.Point(15, 177);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(254, 27);
            this.panelControl11.TabIndex = 41;
            // 
            // checkEdit_FORN_YN
            // 
            this.checkEdit_FORN_YN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit_FORN_YN.EnterMoveNextControl = true;
            this.checkEdit_FORN_YN.Location = new System.Drawing.Point(92, 2);
            this.checkEdit_FORN_YN.Name = "checkEdit_FORN_YN";
            this.checkEdit_FORN_YN.Properties.AutoHeight = false;
            this.checkEdit_FORN_YN.Properties.Caption = "";
            this.checkEdit_FORN_YN.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit_FORN_YN.Size = new System.Drawing.Size(160, 23);
            this.checkEdit_FORN_YN.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl10.Location = new System.Drawing.Point(2, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl10.Size = new System.Drawing.Size(90, 23);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "해외여부";
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add(this.lookUpEdit_VAT_CD);
            this.panelControl15.Controls.Add(this.labelControl14);
            this.panelControl15.Location = new System.Drawing.Point(275, 210);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(254, 27);
            this.panelControl15.TabIndex = 44;
            // 
            // lookUpEdit_VAT_CD
            // 
            this.lookUpEdit_VAT_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_VAT_CD.EnterMoveNextControl = true;
            this.lookUpEdit_VAT_CD.Location = new System.Drawing.Point(92, 2);
            this.lookUpEdit_VAT_CD.Name = "lookUpEdit_VAT_CD";
            this.lookUpEdit_VAT_CD.Properties.AutoHeight = false;
            this.lookUpEdit_VAT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_VAT_CD.Size = new System.Drawing.Size(160, 23);
            this.lookUpEdit_VAT_CD.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl14.Location = new System.Drawing.Point(2, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl14.Size = new System.Drawing.Size(90, 23);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "부가세구분";
            // 
            // panelControl20
            // 
            this.panelControl20.Controls.Add(this.textEdit_HOMEPAGE);
            this.panelControl20.Controls.Add(this.labelControl19);
            this.panelControl20.Location = new System.Drawing.Point(15, 369);
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(254, 27);
            this.panelControl20.TabIndex = 50;
            // 
            // textEdit_HOMEPAGE
            // 
            this.textEdit_HOMEPAGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_HOMEPAGE.EnterMoveNextControl = true;
            this.textEdit_HOMEPAGE.Location = new System.Drawing.Point(92, 2);
            this.textEdit_HOMEPAGE.Name = "textEdit_HOMEPAGE";
            this.textEdit_HOMEPAGE.Properties.AutoHeight = false;
            this.textEdit_HOMEPAGE.Properties.UseReadOnlyAppearance = false;
            this.textEdit_HOMEPAGE.Size = new System.Drawing.Size(160, 23);
            this.textEdit_HOMEPAGE.TabIndex = 1;
            // 
            // labelControl19
            // 
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl19.Location = new System.Drawing.Point(2, 2);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl19.Size = new System.Drawing.Size(90, 23);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "홈페이지";
            // 
            // panelControl19
            // 
            this.panelControl19.Controls.Add(this.textEdit_EMAIL);
            this.panelControl19.Controls.Add(this.labelControl18);
            this.panelControl19.Location = new System.Drawing.Point(15, 338);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(514, 27);
            this.panelControl19.TabIndex = 49;
            // 
            // textEdit_EMAIL
            // 
            this.textEdit_EMAIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_EMAIL.EnterMoveNextControl = true;
            this.textEdit_EMAIL.Location = new System.Drawing.Point(92, 2);
            this.textEdit_EMAIL.Name = "textEdit_EMAIL";
            this.textEdit_EMAIL.Properties.AutoHeight = false;
            this.textEdit_EMAIL.Properties.UseReadOnlyAppearance = false;
            this.textEdit_EMAIL.Size = new System.Drawing.Size(420, 23);
            this.textEdit_EMAIL.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl18.Location = new System.Drawing.Point(2, 2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl18.Size = new System.Drawing.Size(90, 23);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "이메일";
            // 
            // panelControl25
            // 
            this.panelControl25.Controls.Add(this.textEdit_REMARK);
            this.panelControl25.Controls.Add(this.labelControl23);
            this.panelControl25.Location = new System.Drawing.Point(15, 529);
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(514, 27);
            this.panelControl25.TabIndex = 59;
            // 
            // textEdit_REMARK
            // 
            this.textEdit_REMARK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_REMARK.EnterMoveNextControl = true;
            this.textEdit_REMARK.Location = new System.Drawing.Point(92, 2);
            this.textEdit_REMARK.Name = "textEdit_REMARK";
            this.textEdit_REMARK.Properties.AutoHeight = false;
            this.textEdit_REMARK.Properties.UseReadOnlyAppearance = false;
            this.textEdit_REMARK.Size = new System.Drawing.Size(420, 23);
            this.textEdit_REMARK.TabIndex = 1;
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl23.Location = new System.Drawing.Point(2, 2);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl23.Size = new System.Drawing.Size(90, 23);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "비고";
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.textEdit_ADDR1);
            this.panelControl16.Controls.Add(this.buttonEdit_POST_NO);
            this.panelControl16.Controls.Add(this.labelControl15);
            this.panelControl16.Location = new System.Drawing.Point(15, 243);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(514, 27);
            this.panelControl16.TabIndex = 45;
            // 
            // textEdit_ADDR1
            // 
            this.textEdit_ADDR1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_ADDR1.EnterMoveNextControl = true;
            this.textEdit_ADDR1.Location = new System.Drawing.Point(166, 2);
            this.textEdit_ADDR1.Name = "textEdit_ADDR1";
            this.textEdit_ADDR1.Properties.AutoHeight = false;
            this.textEdit_ADDR1.Properties.UseReadOnlyAppearance = false;
            this.textEdit_ADDR1.Size = new System.Drawing.Size(346, 23);
            this.textEdit_ADDR1.TabIndex = 1;
            // 
            // buttonEdit_POST_NO
            // 
            this.buttonEdit_POST_NO.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonEdit_POST_NO.Location = new System.Drawing.Point(92, 2);
            this.buttonEdit_POST_NO.Name = "buttonEdit_POST_NO";
            this.buttonEdit_POST_NO.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEdit_POST_NO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buttonEdit_POST_NO.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.buttonEdit_POST_NO.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buttonEdit_POST_NO.Properties.AutoHeight = false;
            this.buttonEdit_POST_NO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_POST_NO.Properties.UseReadOnlyAppearance = false;
            this.buttonEdit_POST_NO.Size = new System.Drawing.Size(74, 23);
            this.buttonEdit_POST_NO.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl15.Location = new System.Drawing.Point(2, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl15.Size = new System.Drawing.Size(90, 23);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "주소";
            // 
            // panelControl18
            // 
            this.panelControl18.Controls.Add(this.textEdit_FAX_NO);
            this.panelControl18.Controls.Add(this.labelControl17);
            this.panelControl18.Location = new System.Drawing.Point(275, 305);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(254, 27);
            this.panelControl18.TabIndex = 48;
            // 
            // textEdit_FAX_NO
            // 
            this.textEdit_FAX_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_FAX_NO.EnterMoveNextControl = true;
            this.textEdit_FAX_NO.Location = new System.Drawing.Point(92, 2);
            this.textEdit_FAX_NO.Name = "textEdit_FAX_NO";
            this.textEdit_FAX_NO.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_FAX_NO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_FAX_NO.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit_FAX_NO.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_FAX_NO.Properties.AutoHeight = false;
            this.textEdit_FAX_NO.Properties.UseReadOnlyAppearance = false;
            this.textEdit_FAX_NO.Size = new System.Drawing.Size(160, 23);
            this.textEdit_FAX_NO.TabIndex = 1;
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl17.Location = new System.Drawing.Point(2, 2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl17.Size = new System.Drawing.Size(90, 23);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "팩스";
            // 
            // panelControl23
            // 
            this.panelControl23.Controls.Add(this.checkEdit_DEL_YN);
            this.panelControl23.Controls.Add(this.labelControl22);
            this.panelControl23.Location = new System.Drawing.Point(275, 496);
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(254, 27);
            this.panelControl23.TabIndex = 58;
            // 
            // checkEdit_DEL_YN
            // 
            this.checkEdit_DEL_YN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit_DEL_YN.EnterMoveNextControl = true;
            this.checkEdit_DEL_YN.Location = new System.Drawing.Point(92, 2);
            this.checkEdit_DEL_YN.Name = "checkEdit_DEL_YN";
            this.checkEdit_DEL_YN.Properties.AutoHeight = false;
            this.checkEdit_DEL_YN.Properties.Caption = "";
            this.checkEdit_DEL_YN.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit_DEL_YN.Size = new System.Drawing.Size(160, 23);
            this.checkEdit_DEL_YN.TabIndex = 3;
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl22.Location = new System.Drawing.Point(2, 2);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl22.Size = new System.Drawing.Size(90, 23);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "사용중지";
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.textEdit_TEL_NO);
            this.panelControl17.Controls.Add(this.labelControl16);
            this.panelControl17.Location = new System.Drawing.Point(15, 305);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(254, 27);
            this.panelControl17.TabIndex = 47;
            // 
            // textEdit_TEL_NO
            // 
            this.textEdit_TEL_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_TEL_NO.EnterMoveNextControl = true;
            this.textEdit_TEL_NO.Location = new System.Drawing.Point(92, 2);
            this.textEdit_TEL_NO.Name = "textEdit_TEL_NO";
            this.textEdit_TEL_NO.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_TEL_NO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_TEL_NO.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit_TEL_NO.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_TEL_NO.Properties.AutoHeight = false;
            this.textEdit_TEL_NO.Properties.UseReadOnlyAppearance = false;
            this.textEdit_TEL_NO.Size = new System.Drawing.Size(160, 23);
            this.textEdit_TEL_NO.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl16.Location = new System.Drawing.Point(2, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl16.Size = new System.Drawing.Size(90, 23);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "전화";
            // 
            // panelControl30
            // 
            this.panelControl30.Controls.Add(this.textEdit_OWNER_TEL_NO);
            this.panelControl30.Controls.Add(this.labelControl27);
            this.panelControl30.Location = new System.Drawing.Point(15, 400);
            this.panelControl30.Name = "panelControl30";
            this.panelControl30.Size = new System.Drawing.Size(254, 27);
            this.panelControl30.TabIndex = 52;
            // 
            // textEdit_OWNER_TEL_NO
            // 
            this.textEdit_OWNER_TEL_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_OWNER_TEL_NO.EnterMoveNextControl = true;
            this.textEdit_OWNER_TEL_NO.Location = new System.Drawing.Point(92, 2);
            this.textEdit_OWNER_TEL_NO.Name = "textEdit_OWNER_TEL_NO";
            this.textEdit_OWNER_TEL_NO.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_OWNER_TEL_NO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_OWNER_TEL_NO.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit_OWNER_TEL_NO.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_OWNER_TEL_NO.Properties.AutoHeight = false;
            this.textEdit_OWNER_TEL_NO.Properties.UseReadOnlyAppearance = false;
            this.textEdit_OWNER_TEL_NO.Size = new System.Drawing.Size(160, 23);
            this.textEdit_OWNER_TEL_NO.TabIndex = 1;
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl27.Location = new System.Drawing.Point(2, 2);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl27.Size = new System.Drawing.Size(90, 23);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "대표자 핸드폰";
            // 
            // panelControl26
            // 
            this.panelControl26.Controls.Add(this.textEdit_OWNER_NM);
            this.panelControl26.Controls.Add(this.labelControl24);
            this.panelControl26.Location = new System.Drawing.Point(275, 369);
            this.panelControl26.Name = "panelControl26";
            this.panelControl26.Size = new System.Drawing.Size(254, 27);
            this.panelControl26.TabIndex = 52;
            // 
            // textEdit_OWNER_NM
            // 
            this.textEdit_OWNER_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_OWNER_NM.EnterMoveNextControl = true;
            this.textEdit_OWNER_NM.Location = new System.Drawing.Point(92, 2);
            this.textEdit_OWNER_NM.Name = "textEdit_OWNER_NM";
            this.textEdit_OWNER_NM.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_OWNER_NM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_OWNER_NM.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit_OWNER_NM.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_OWNER_NM.Properties.AutoHeight = false;
            this.textEdit_OWNER_NM.Properties.UseReadOnlyAppearance = false;
            this.textEdit_OWNER_NM.Size = new System.Drawing.Size(160, 23);
            this.textEdit_OWNER_NM.TabIndex = 1;
            // 
            // labelControl24
            // 
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl24.Location = new System.Drawing.Point(2, 2);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl24.Size = new System.Drawing.Size(90, 23);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "대표자 성명";
            // 
            // panelControl22
            // 
            this.panelControl22.Controls.Add(this.textEdit_EVNT_NM);
            this.panelControl22.Controls.Add(this.labelControl_EVNT_NM);
            this.panelControl22.Location = new System.Drawing.Point(275, 431);
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(254, 27);
            this.panelControl22.TabIndex = 54;
            // 
            // textEdit_EVNT_NM
            // 
            this.textEdit_EVNT_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_EVNT_NM.EnterMoveNextControl = true;
            this.textEdit_EVNT_NM.Location = new System.Drawing.Point(92, 2);
            this.textEdit_EVNT_NM.Name = "textEdit_EVNT_NM";
            this.textEdit_EVNT_NM.Properties.AutoHeight = false;
            this.textEdit_EVNT_NM.Properties.UseReadOnlyAppearance = false;
            this.textEdit_EVNT_NM.Size = new System.Drawing.Size(160, 23);
            this.textEdit_EVNT_NM.TabIndex = 1;
            // 
            // labelControl_EVNT_NM
            // 
            this.labelControl_EVNT_NM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_EVNT_NM.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_EVNT_NM.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_EVNT_NM.Location = new System.Drawing.Point(2, 2);
            this.labelControl_EVNT_NM.Name = "labelControl_EVNT_NM";
            this.labelControl_EVNT_NM.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_EVNT_NM.Size = new System.Drawing.Size(90, 23);
            this.labelControl_EVNT_NM.TabIndex = 0;
            this.labelControl_EVNT_NM.Text = "종목";
            // 
            // panelControl24
            // 
            this.panelControl24.Controls.Add(this.textEdit_BIZ_NO);
            this.panelControl24.Controls.Add(this.labelControl21);
            this.panelControl24.Location = new System.Drawing.Point(275, 400);
            this.panelControl24.Name = "panelControl24";
            this.panelControl24.Size = new System.Drawing.Size(254, 27);
            this.panelControl24.TabIndex = 51;
            // 
            // textEdit_BIZ_NO
            // 
            this.textEdit_BIZ_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_BIZ_NO.EnterMoveNextControl = true;
            this.textEdit_BIZ_NO.Location = new System.Drawing.Point(92, 2);
            this.textEdit_BIZ_NO.Name = "textEdit_BIZ_NO";
            this.textEdit_BIZ_NO.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_BIZ_NO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_BIZ_NO.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.textEdit_BIZ_NO.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_BIZ_NO.Properties.AutoHeight = false;
            this.textEdit_BIZ_NO.Properties.UseReadOnlyAppearance = false;
            this.textEdit_BIZ_NO.Size = new System.Drawing.Size(160, 23);
            this.textEdit_BIZ_NO.TabIndex = 1;
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl21.Location = new System.Drawing.Point(2, 2);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl21.Size = new System.Drawing.Size(90, 23);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "사업자번호";
            // 
            // panelControl28
            // 
            this.panelControl28.Controls.Add(this.textEdit_MGR_TEL_NO);
            this.panelControl28.Controls.Add(this.labelControl25);
            this.panelControl28.Location = new System.Drawing.Point(275, 464);
            this.panelControl28.Name = "panelControl28";
            this.panelControl28.Size = new System.Drawing.Size(254, 27);
            this.panelControl28.TabIndex = 56;
            // 
            // textEdit_MGR_TEL_NO
            // 
            this.textEdit_MGR_TEL_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_MGR_TEL_NO.EnterMoveNextControl = true;
            this.textEdit_MGR_TEL_NO.Location = new System.Drawing.Point(92, 2);
            this.textEdit_MGR_TEL_NO.Name = "textEdit_MGR_TEL_NO";
            this.textEdit_MGR_TEL_NO.Properties.AutoHeight = false;
            this.textEdit_MGR_TEL_NO.Properties.UseReadOnlyAppearance = false;
            this.textEdit_MGR_TEL_NO.Size = new System.Drawing.Size(160, 23);
            this.textEdit_MGR_TEL_NO.TabIndex = 1;
            // 
            // labelControl25
            // 
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl25.Location = new System.Drawing.Point(2, 2);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl25.Size = new System.Drawing.Size(90, 23);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "담당 전화번호";
            // 
            // panelControl29
            // 
            this.panelControl29.Controls.Add(this.textEdit_MGR_EMAIL);
            this.panelControl29.Controls.Add(this.labelControl26);
            this.panelControl29.Location = new System.Drawing.Point(15, 496);
            this.panelControl29.Name = "panelControl29";
            this.panelControl29.Size = new System.Drawing.Size(254, 27);
            this.panelControl29.TabIndex = 57;
            // 
            // textEdit_MGR_EMAIL
            // 
            this.textEdit_MGR_EMAIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_MGR_EMAIL.EnterMoveNextControl = true;
            this.textEdit_MGR_EMAIL.Location = new System.Drawing.Point(92, 2);
            this.textEdit_MGR_EMAIL.Name = "textEdit_MGR_EMAIL";
            this.textEdit_MGR_EMAIL.Properties.AutoHeight = false;
            this.textEdit_MGR_EMAIL.Properties.UseReadOnlyAppearance = false;
            this.textEdit_MGR_EMAIL.Size = new System.Drawing.Size(160, 23);
            this.textEdit_MGR_EMAIL.TabIndex = 1;
            // 
            // labelControl26
            // 
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl26.Location = new System.Drawing.Point(2, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl26.Size = new System.Drawing.Size(90, 23);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "담당자 이메일";
            // 
            // panelControl27
            // 
            this.panelControl27.Controls.Add(this.textEdit_MGR_NM);
            this.panelControl27.Controls.Add(this.labelControl2);
            this.panelControl27.Location = new System.Drawing.Point(15, 464);
            this.panelControl27.Name = "panelControl27";
            this.panelControl27.Size = new System.Drawing.Size(254, 27);
            this.panelControl27.TabIndex = 55;
            // 
            // textEdit_MGR_NM
            // 
            this.textEdit_MGR_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_MGR_NM.EnterMoveNextControl = true;
            this.textEdit_MGR_NM.Location = new System.Drawing.Point(92, 2);
            this.textEdit_MGR_NM.Name = "textEdit_MGR_NM";
            this.textEdit_MGR_NM.Properties.AutoHeight = false;
            this.textEdit_MGR_NM.Properties.UseReadOnlyAppearance = false;
            this.textEdit_MGR_NM.Size = new System.Drawing.Size(160, 23);
            this.textEdit_MGR_NM.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl2.Size = new System.Drawing.Size(90, 23);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "담당자";
            // 
            // panelControl21
            // 
            this.panelControl21.Controls.Add(this.textEdit_COND_NM);
            this.panelControl21.Controls.Add(this.labelControl20);
            this.panelControl21.Location = new System.Drawing.Point(15, 431);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(254, 27);
            this.panelControl21.TabIndex = 53;
            // 
            // textEdit_COND_NM
            // 
            this.textEdit_COND_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_COND_NM.EnterMoveNextControl = true;
            this.textEdit_COND_NM.Location = new System.Drawing.Point(92, 2);
            this.textEdit_COND_NM.Name = "textEdit_COND_NM";
            this.textEdit_COND_NM.Properties.AutoHeight = false;
            this.textEdit_COND_NM.Properties.UseReadOnlyAppearance = false;
            this.textEdit_COND_NM.Size = new System.Drawing.Size(160, 23);
            this.textEdit_COND_NM.TabIndex = 1;
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl20.Location = new System.Drawing.Point(2, 2);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl20.Size = new System.Drawing.Size(90, 23);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "업태";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.lookUpEdit_EXCH_CURR);
            this.panelControl13.Controls.Add(this.labelControl12);
            this.panelControl13.Location = new System.Drawing.Point(15, 210);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(254, 27);
            this.panelControl13.TabIndex = 43;
            // 
            // lookUpEdit_EXCH_CURR
            // 
            this.lookUpEdit_EXCH_CURR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_EXCH_CURR.EnterMoveNextControl = true;
            this.lookUpEdit_EXCH_CURR.Location = new System.Drawing.Point(92, 2);
            this.lookUpEdit_EXCH_CURR.Name = "lookUpEdit_EXCH_CURR";
            this.lookUpEdit_EXCH_CURR.Properties.AutoHeight = false;
            this.lookUpEdit_EXCH_CURR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_EXCH_CURR.Size = new System.Drawing.Size(160, 23);
            this.lookUpEdit_EXCH_CURR.TabIndex = 3;
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl12.Location = new System.Drawing.Point(2, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl12.Size = new System.Drawing.Size(90, 23);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "결재통화";
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.lookUpEdit_GRADE_CD);
            this.panelControl14.Controls.Add(this.labelControl13);
            this.panelControl14.Location = new System.Drawing.Point(275, 144);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(254, 27);
            this.panelControl14.TabIndex = 40;
            // 
            // lookUpEdit_GRADE_CD
            // 
            this.lookUpEdit_GRADE_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_GRADE_CD.EnterMoveNextControl = true;
            this.lookUpEdit_GRADE_CD.Location = new System.Drawing.Point(92, 2);
            this.lookUpEdit_GRADE_CD.Name = "lookUpEdit_GRADE_CD";
            this.lookUpEdit_GRADE_CD.Properties.AutoHeight = false;
            this.lookUpEdit_GRADE_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_GRADE_CD.Size = new System.Drawing.Size(160, 23);
            this.lookUpEdit_GRADE_CD.TabIndex = 2;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl13.Location = new System.Drawing.Point(2, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl13.Size = new System.Drawing.Size(90, 23);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "등급";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.checkEdit_DEAL_YN);
            this.panelControl10.Controls.Add(this.labelControl9);
            this.panelControl10.Location = new System.Drawing.Point(15, 144);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(254, 27);
            this.panelControl10.TabIndex = 39;
            // 
            // checkEdit_DEAL_YN
            // 
            this.checkEdit_DEAL_YN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit_DEAL_YN.EnterMoveNextControl = true;
            this.checkEdit_DEAL_YN.Location = new System.Drawing.Point(92, 2);
            this.checkEdit_DEAL_YN.Name = "checkEdit_DEAL_YN";
            this.checkEdit_DEAL_YN.Properties.AutoHeight = false;
            this.checkEdit_DEAL_YN.Properties.Caption = "";
            this.checkEdit_DEAL_YN.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit_DEAL_YN.Size = new System.Drawing.Size(160, 23);
            this.checkEdit_DEAL_YN.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl9.Location = new System.Drawing.Point(2, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl9.Size = new System.Drawing.Size(90, 23);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "거래여부";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.dateEdit_DEAL_START_DT);
            this.panelControl8.Controls.Add(this.labelControl7);
            this.panelControl8.Location = new System.Drawing.Point(15, 111);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(254, 27);
            this.panelControl8.TabIndex = 37;
            // 
            // dateEdit_DEAL_START_DT
            // 
            this.dateEdit_DEAL_START_DT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEdit_DEAL_START_DT.EditValue = null;
            this.dateEdit_DEAL_START_DT.EnterMoveNextControl = true;
            this.dateEdit_DEAL_START_DT.Location = new System.Drawing.Point(92, 2);
            this.dateEdit_DEAL_START_DT.Name = "dateEdit_DEAL_START_DT";
            this.dateEdit_DEAL_START_DT.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEdit_DEAL_START_DT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit_DEAL_START_DT.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dateEdit_DEAL_START_DT.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit_DEAL_START_DT.Properties.AutoHeight = false;
            this.dateEdit_DEAL_START_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_DEAL_START_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_DEAL_START_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEdit_DEAL_START_DT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEdit_DEAL_START_DT.Size = new System.Drawing.Size(160, 23);
            this.dateEdit_DEAL_START_DT.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl7.Location = new System.Drawing.Point(2, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl7.Size = new System.Drawing.Size(90, 23);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "거래시작일";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.textEdit_CUST_SMP_NM);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Location = new System.Drawing.Point(15, 78);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(254, 27);
            this.panelControl4.TabIndex = 35;
            // 
            // textEdit_CUST_SMP_NM
            // 
            this.textEdit_CUST_SMP_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_CUST_SMP_NM.EnterMoveNextControl = true;
            this.textEdit_CUST_SMP_NM.Location = new System.Drawing.Point(92, 2);
            this.textEdit_CUST_SMP_NM.Name = "textEdit_CUST_SMP_NM";
            this.textEdit_CUST_SMP_NM.Properties.AutoHeight = false;
            this.textEdit_CUST_SMP_NM.Properties.UseReadOnlyAppearance = false;
            this.textEdit_CUST_SMP_NM.Size = new System.Drawing.Size(160, 23);
            this.textEdit_CUST_SMP_NM.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl1.Size = new System.Drawing.Size(90, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "약어명";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.textEdit_CUST_NM);
            this.panelControl6.Controls.Add(this.labelControl4);
            this.panelControl6.Location = new System.Drawing.Point(15, 45);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(254, 27);
            this.panelControl6.TabIndex = 33;
            // 
            // textEdit_CUST_NM
            // 
            this.textEdit_CUST_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_CUST_NM.EnterMoveNextControl = true;
            this.textEdit_CUST_NM.Location = new System.Drawing.Point(92, 2);
            this.textEdit_CUST_NM.Name = "textEdit_CUST_NM";
            this.textEdit_CUST_NM.Properties.AutoHeight = false;
            this.textEdit_CUST_NM.Properties.UseReadOnlyAppearance = false;
            this.textEdit_CUST_NM.Size = new System.Drawing.Size(160, 23);
            this.textEdit_CUST_NM.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(2, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl4.Size = new System.Drawing.Size(90, 23);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "거래처명";
            // 
            // CustManagerPopup
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.simpleButton_CANCEL;
            this.ClientSize = new System.Drawing.Size(558, 595);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustManagerPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "거래처 정보";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CUST_KIND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_ENG_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_INIT_WORD_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DEAL_FINISH_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DEAL_FINISH_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_NATN_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FORN_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VAT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HOMEPAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).EndInit();
            this.panelControl25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_POST_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FAX_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DEL_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TEL_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl30)).EndInit();
            this.panelControl30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OWNER_TEL_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl26)).EndInit();
            this.panelControl26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OWNER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).EndInit();
            this.panelControl22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EVNT_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl24)).EndInit();
            this.panelControl24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BIZ_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).EndInit();
            this.panelControl28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MGR_TEL_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl29)).EndInit();
            this.panelControl29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MGR_EMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).EndInit();
            this.panelControl27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MGR_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_COND_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_EXCH_CURR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_GRADE_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DEAL_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DEAL_START_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DEAL_START_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_SMP_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_NM.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 트랜젝션 처리
        /// </summary>
        private void TranStart()
        {
            // Validation errors and server errors are both raised as exceptions so they share one
            // catch path. That path restores the cursor and shows the message while the form stays
            // open.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Checks run in the order name, kind, VAT code. Only the first missing field is
                // focused and reported, so an empty form reports only the customer name.
                if (UtilClass.isNull(textEdit_CUST_NM.Text))
                {
                    textEdit_CUST_NM.Focus();
                    throw new Exception("거래처명을 입력하십시오.");
                }

                if (UtilClass.isNull(lookUpEdit_CUST_KIND.EditValue))
                {
                    lookUpEdit_CUST_KIND.Focus();
                    throw new Exception("분류를 선택하십시오.");
                }

                if (UtilClass.isNull(lookUpEdit_VAT_CD.EditValue))
                {
                    lookUpEdit_VAT_CD.Focus();
                    throw new Exception("부가세 구분을 선택하십시오.");
                }
                // Every value is an NVarChar input except RUN_RESULT, a 1000-character output.
                // Checkboxes become "Y" or "N". Dates become "yyyy-MM-dd", or an empty string when
                // no date is set; for example 5 March 2024 is sent as "2024-03-05". The optional
                // lookups (grade, nation, currency) pass their raw EditValue, which can be null
                // when nothing is selected. REG_ID comes from ConstClass._USR_ID.
                SerializedSqlParam[] Parm = { ClientClass.CreateSqlParameter("COMP_CD",SqlDbType.NVarChar,m_COMP_CD,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("CUST_KIND",SqlDbType.NVarChar,lookUpEdit_CUST_KIND.EditValue,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("CUST_NM",SqlDbType.NVarChar,textEdit_CUST_NM.Text,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("CUST_ENG_NM",SqlDbType.NVarChar,textEdit_CUST_ENG_NM.Text,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("CUST_SMP_NM",SqlDbType.NVarChar,textEdit_CUST_SMP_NM.Text,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("INIT_WORD_NM",SqlDbType.NVarChar,textEdit_INIT_WORD_NM.Text,ParameterDirection.Input),
												
	                                            ClientClass.CreateSqlParameter("DEAL_YN",SqlDbType.NVarChar,checkEdit_DEAL_YN.Checked?"Y":"N",ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("DEAL_START_DT",SqlDbType.NVarChar,UtilClass.isNull(dateEdit_DEAL_START_DT.EditValue)?"":dateEdit_DEAL_START_DT.DateTime.ToString("yyyy-MM-dd"),ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("DEAL_FINISH_DT",SqlDbType.NVarChar,UtilClass.isNull(dateEdit_DEAL_FINISH_DT.EditValue)?"":dateEdit_DEAL_FINISH_DT.DateTime.ToString("yyyy-MM-dd"),ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("GRADE_CD",SqlDbType.NVarChar,lookUpEdit_GRADE_CD.EditValue,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("FORN_YN",SqlDbType.NVarChar,checkEdit_FORN_YN.Checked?"Y":"N",ParameterDirection.Input),
                                                
                                                ClientClass.CreateSqlParameter("NATN_CD",SqlDbType.NVarChar,lookUpEdit_NATN_CD.EditValue,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("EXCH_CURR",SqlDbType.NVarChar,lookUpEdit_EXCH_CURR.EditValue,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("VAT_CD",SqlDbType.NVarChar,lookUpEdit_VAT_CD.EditValue,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("POST_NO",SqlDbType.NVarChar,buttonEdit_POST_NO.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("ADDR1",SqlDbType.NVarChar,textEdit_ADDR1.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("ADDR2",SqlDbType.NVarChar,textEdit_ADDR2.Text,ParameterDirection.Input),
	                                              ClientClass.CreateSqlParameter("TEL_NO",SqlDbType.NVarChar,textEdit_TEL_NO.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("FAX_NO",SqlDbType.NVarChar,textEdit_FAX_NO.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("EMAIL",SqlDbType.NVarChar,textEdit_EMAIL.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("HOMEPAGE",SqlDbType.NVarChar,textEdit_HOMEPAGE.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("BIZ_NO",SqlDbType.NVarChar,textEdit_BIZ_NO.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("OWNER_NM",SqlDbType.NVarChar,textEdit_OWNER_NM.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("OWNER_TEL_NO",SqlDbType.NVarChar,textEdit_OWNER_TEL_NO.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("COND_NM",SqlDbType.NVarChar,textEdit_COND_NM.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("EVNT_NM",SqlDbType.NVarChar,textEdit_EVNT_NM.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("DEL_YN",SqlDbType.NVarChar,checkEdit_DEL_YN.Checked?"Y":"N",ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("MGR_NM",SqlDbType.NVarChar,textEdit_MGR_NM.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("MGR_TEL_NO",SqlDbType.NVarChar,textEdit_MGR_TEL_NO.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("MGR_EMAIL",SqlDbType.NVarChar,textEdit_MGR_EMAIL.Text,ParameterDirection.Input),
	                                            ClientClass.CreateSqlParameter("REMARK",SqlDbType.NVarChar,textEdit_REMARK.Text,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("REG_ID",SqlDbType.NVarChar,ConstClass._USR_ID,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("TYPE",SqlDbType.NVarChar,m_TYPE,ParameterDirection.Input),
                                                ClientClass.CreateSqlParameter("RUN_RESULT",SqlDbType.NVarChar,"",ParameterDirection.Output,1000)
                                             };

                // Sends the whole parameter array in one call, so the record is saved by a single
                // server request.
                ResultData ResultD = ClientClass.SetData("SaveCustManagerPopup2", Parm);

                // Counts as failed when the call reports an error or returns any non-empty
                // ResultValue; that text becomes the message shown. A save succeeds only when
                // isError is false and ResultValue is empty.
                if (ResultD.isError || !UtilClass.isNull(ResultD.ResultValue))
                {
                    throw new Exception(ResultD.ResultValue);
                }


                // The cursor is reset here and again in the catch, because a throw above skips
                // this line.
                this.Cursor = Cursors.Arrow;

                MessageBox.Show("저장 완료!");

                // DialogResult.Yes tells the caller a record was saved; Cancel (from the cancel
                // button or Esc) means nothing was sent.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                // Restores the cursor set at the start of the try, since any exception jumps past
                // the reset on the success path.
                this.Cursor = Cursors.Arrow;

                // Shows either the validation text or the server's ResultValue. The form stays
                // open with the entered values kept, so the user can fix them and press confirm
                // again.
                MessageBox.Show(ex.Message);
            }
        }




    }
}
