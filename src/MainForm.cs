/*
 * Builds the MDI main window and routes user commands to its child screens. Menu items either
 * create a screen and pass it to OpenMDI, which ties it to this window, or open a modal dialog.
 * Toolbar buttons call the matching virtual procedure of whichever screen is active at the moment
 * of the click. The status line shows ConstClass._USR_ID and _COMP_CD as they stand when the form
 * is built, so they must be set before construction.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using PublicLib;

namespace SELLAVEL
{
    /// <summary>
    /// 메인 화면: 메뉴로 화면과 대화상자를 열고, 툴바는 활성 화면의 조회/신규/저장/삭제/엑셀을 부른다.
    /// </summary>
    public class MainForm : XtraForm
    {
        public MainForm()
        {
            // Must be set before any OpenMDI call, because assigning MdiParent to a form that is
            // not an MDI container throws.
            this.IsMdiContainer = true;
            this.Text = "업무관리";
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.StartPosition = FormStartPosition.CenterScreen;

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem menuBase = new ToolStripMenuItem("기준정보");
            // Each click constructs a new instance, so choosing the same menu twice opens a second
            // copy of the screen instead of focusing the first.
            menuBase.DropDownItems.Add("거래처 관리", null, delegate { OpenMDI(new CustManager(), "M1010", "거래처 관리"); });
            menuBase.DropDownItems.Add("휴일 관리", null, delegate { OpenMDI(new HolidayManager(), "M1020", "휴일 관리"); });
            menuBase.DropDownItems.Add("작업달력", null, delegate { OpenMDI(new WorkdayManager(), "M1030", "작업달력"); });
            menuBase.DropDownItems.Add("상품 관리", null, delegate { OpenMDI(new ProductManager(), "M1040", "상품 관리"); });
            menuBase.DropDownItems.Add(new ToolStripSeparator());
            menuBase.DropDownItems.Add("거래처 사용자", null, delegate { OpenCustUser(); });
            menuBase.DropDownItems.Add("코드 분류 등록", null, delegate { using (InsertCateForm form = new InsertCateForm()) form.ShowDialog(this); });
            menuBase.DropDownItems.Add("그룹 거래처", null, delegate { OpenMoneyGroup(); });
            menu.Items.Add(menuBase);

            ToolStrip tool = new ToolStrip();
            // With no child open, or with a child that is not a CommonMDI, ActiveScreen is null
            // and the button does nothing; a screen that does not override a procedure inherits an
            // empty one.
            tool.Items.Add("조회", null, delegate { if (ActiveScreen != null) ActiveScreen.searchProc(); });
            tool.Items.Add("신규", null, delegate { if (ActiveScreen != null) ActiveScreen.newProc(); });
            tool.Items.Add("저장", null, delegate { if (ActiveScreen != null) ActiveScreen.saveProc(); });
            tool.Items.Add("삭제", null, delegate { if (ActiveScreen != null) ActiveScreen.deleteProc(); });
            tool.Items.Add("엑셀", null, delegate { if (ActiveScreen != null) ActiveScreen.excelProc(); });

            StatusStrip status = new StatusStrip();
            status.Items.Add("사용자: " + ConstClass._USR_ID + "   회사: " + ConstClass._COMP_CD);

            this.Controls.Add(tool);
            // Controls added later take the outer edge when docking, so the menu, added after the
            // toolbar, sits above it at the top.
            this.Controls.Add(menu);
            this.Controls.Add(status);
            this.MainMenuStrip = menu;
        }

        /// <summary>
        /// 활성 화면
        /// </summary>
        public CommonMDI ActiveScreen
        {
            get { return this.ActiveMdiChild as CommonMDI; }
        }

        /// <summary>
        /// 화면을 메뉴 ID와 함께 MDI 화면으로 연다.
        /// </summary>
        public CommonMDI OpenMDI(CommonMDI screen, string menuId, string title)
        {
            // The menu ID is set before Show so the screen already has it when its Load event
            // runs.
            screen.m_MenuID = menuId;
            screen.Text = title;
            screen.MdiParent = this;
            screen.WindowState = FormWindowState.Maximized;
            screen.Show();
            return screen;
        }

        /// <summary>
        /// 거래처 사용자: 아이디가 비면 신규, 있으면 그 사용자를 읽어 수정
        /// </summary>
        void OpenCustUser()
        {
            // InputBox also returns an empty string on Cancel, so cancelling opens the popup
            // blank, the same as for a new user.
            string usrId = Interaction.InputBox("사용자 아이디 (비우면 신규)", "거래처 사용자", "");
            using CustUserManagerPopup popup = new CustUserManagerPopup();
            if (!UtilClass.isNull(usrId))
            {
                string msg = popup.initProc(usrId.Trim());
                // A non-empty message from initProc is shown, but the popup still opens afterward.
                if (!UtilClass.isNull(msg)) MessageBox.Show(msg);
            }
            popup.ShowDialog(this);
        }

        /// <summary>
        /// 그룹 거래처: 그룹 코드와 품목 코드를 묻고 연다.
        /// </summary>
        void OpenMoneyGroup()
        {
            string grpCd = Interaction.InputBox("그룹 코드", "그룹 거래처", "");
            // An empty answer, including Cancel, stops here without opening the form.
            if (UtilClass.isNull(grpCd)) return;
            string itemCd = Interaction.InputBox("품목 코드", "그룹 거래처", "");
            if (UtilClass.isNull(itemCd)) return;
            using (SelectCurrentMoneyGroupForm form = new SelectCurrentMoneyGroupForm("", grpCd.Trim(), itemCd.Trim())) form.ShowDialog(this);
        }
    }
}
