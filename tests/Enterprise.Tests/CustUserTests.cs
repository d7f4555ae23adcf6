/*
 * Tests the partner-user popup and the two partner pickers reached from it and from the main menu.
 * Menu clicks a main-menu entry, and the InputBox questions that entry asks are answered in order.
 * OnDialog handlers then drive each modal form as it opens, and nested pickers are handled while
 * the popup's own handler is still running. Each test ends by checking the messages raised and the
 * rows stored. The constructor and Dispose seed and remove the test's own partners, price group
 * and users.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PublicLib;
using SELLAVEL;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// CustUserManagerPopup, SelectCustomerForm and SelectCurrentMoneyGroupForm, opened from the main
    /// window's menu. Partners U9001-U9005 (all named "ZQ ...", company 01), group GCU/ICU and users
    /// cu_t* belong to this file only; they are laid before and removed after each test.
    /// </summary>
    public class CustUserTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a fresh instance for each test and disposes it afterwards, so every test
        /// starts from the same seed. Dispose runs first here to clear anything left by a run that
        /// stopped early.
        /// </summary>
        public CustUserTests()
        {
            Dispose();
            // The seed holds six partners. U9004 is marked deleted, U9005 has kind 01 and U9006
            // has kind 03, and the rest are 02. U9003's short name is the only one without the ZQ
            // prefix, which the name-type filters below depend on.
            Db.Scalar(@"INSERT INTO CUST_INFO (COMP_CD, CUST_CD, CUST_KIND, CUST_NM, CUST_SMP_NM, DEL_YN) VALUES
                ('01','U9001','02','ZQ 나라상사(주)','ZQ나라','N'), ('01','U9002','02','ZQ 가람철강(주)','ZQ가람','N'),
                ('01','U9003','02','ZQ 다온유통','다온유통','N'), ('01','U9004','02','ZQ 라온기업','ZQ라온','Y'),
                ('01','U9005','01','ZQ 마루물산','ZQ마루','N'), ('01','U9006','03','ZQ 바다은행','ZQ바다','N')");
            Db.Scalar("INSERT INTO ITEM_GRP (COMP_CD, GRP_CD, ITEM_CD, GRP_NM) VALUES ('01','GCU','ICU','시험 단가그룹')");
            // cu_t0 exists only so that a new user with that id is refused.
            Db.Scalar("INSERT INTO CUST_USER (USR_ID, COMP_CD, CUST_CD, USR_NM, USR_PWD) VALUES ('cu_t0','01','U9001','먼저씀','1')");
        }

        public void Dispose()
        {
            // The doubled backslash reaches SQL as cu\_t%, so the underscore is matched literally
            // and not as a one-character wildcard.
            Db.Scalar("DELETE FROM CUST_USER WHERE USR_ID LIKE 'cu\\_t%'");
            // Group members are removed before the group itself.
            Db.Scalar("DELETE FROM ITEM_GRP_CUST WHERE COMP_CD = '01' AND GRP_CD = 'GCU'");
            Db.Scalar("DELETE FROM ITEM_GRP WHERE COMP_CD = '01' AND GRP_CD = 'GCU'");
            // The two underscores match any two characters, which covers U9001 to U9006.
            Db.Scalar("DELETE FROM CUST_INFO WHERE COMP_CD = '01' AND CUST_CD LIKE 'U90__'");
        }

        /// <summary>Clicks a menu item of the main window; the InputBoxes it asks are answered in order.</summary>
        static void Menu(Ui ui, string text, params string[] inputs)
        {
            // The answers are consumed one per InputBox shown.
            Queue<string> answers = new Queue<string>(inputs);
            ui.OnDialog<Form>(box =>
            {
                // Fills the box's single TextBox with the next answer and presses its accept
                // button. Dequeue throws if the menu asks more questions than answers were given.
                box.Controls.OfType<TextBox>().Single().Text = answers.Dequeue();
                ((Button)box.AcceptButton).PerformClick();
            });
            Ui.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
                .First(i => i.Text == text).PerformClick();
            // Fails if the menu asked fewer questions than answers were supplied.
            Assert.Empty(answers);
        }

        static void Radio(Form form, string group, string text)
        {
            // Clicks the radio button whose caption matches inside the named RadioGroup. The Pump
            // lets the list that the change reloads finish before the caller reads the grid.
            Ui.Field<RadioGroup>(form, group).Controls.OfType<RadioButton>().First(r => r.Text == text).PerformClick();
            Ui.Pump(100);
        }

        static string[] Codes(Form form, string view)
        {
            GridView v = Ui.Field<GridView>(form, view);
            // Returns CUST_CD in the order the rows are displayed, so the picker's sort order can
            // be asserted directly.
            return Enumerable.Range(0, v.RowCount).Select(i => (string)v.GetDataRow(i)["CUST_CD"]).ToArray();
        }

        static void Press(Form form, string button)
        {
            // Pumps after the click so that any form it opens or work it queues has run before the
            // next assert.
            Ui.Field<SimpleButton>(form, button).PerformClick();
            Ui.Pump(100);
        }

        [Fact]
        public void NewCustomerUserWithThePartnerPickedThenChangedAfterInitProc()
        {
            using (Ui ui = new Ui())
            {
                ui.OnDialog<SelectCustomerForm>(f =>
                {
                    // The picker opens on the name-ordered default list, in which row 1 is U9001.
                    Ui.Field<GridControl>(f, "gridControl_Main").Table.DoubleClickCell(1, "CUST_NM");   // U9001
                });
                ui.OnDialog<CustUserManagerPopup>(p =>
                {
                    Press(p, "simpleButton_Yes");
                    // Pressing save before any partner is picked is refused on the missing partner
                    // name.
                    Assert.Equal("거래처명을 입력하십시오.", ui.Messages.Last());

                    Ui.Field<TextEdit>(p, "textEdit_CUST_NM").Text = "ZQ";
                    // The search opens SelectCustomerForm, and the handler above picks U9001 and
                    // fills the code label and the name.
                    Press(p, "simpleButton_Cust_Search");
                    Assert.Equal("U9001", Ui.Field<LabelControl>(p, "labelControl_CUST_CD").Text);
                    Assert.Equal("ZQ 나라상사(주)", Ui.Field<TextEdit>(p, "textEdit_CUST_NM").Text);

                    p.textEdit_USR_ID.Text = "cu_t0";   // taken
                    Ui.Field<TextEdit>(p, "textEdit_USR_PWD").Text = "pw1";
                    Ui.Field<TextEdit>(p, "textEdit_USR_NM").Text = "정시험";
                    Ui.Field<TextEdit>(p, "textEdit_TEL_NO").Text = "010-9000-0001";
                    Press(p, "simpleButton_Yes");
                    // A taken id is refused and the popup stays open, so correcting the id and
                    // saving again completes the same entry.
                    Assert.Equal("이미 사용 중인 아이디입니다: cu_t0", ui.Messages.Last());
                    Assert.True(p.Visible);

                    p.textEdit_USR_ID.Text = "cu_t1";
                    Press(p, "simpleButton_Yes");
                });
                // An empty answer to the id question opens the popup for a new user.
                Menu(ui, "거래처 사용자", "");
                Assert.Equal(new[] { "거래처명을 입력하십시오.", "이미 사용 중인 아이디입니다: cu_t0", "정상적으로 저장하였습니다." }, ui.Messages);
            }
            // The CONCAT_WS result checks every stored field at once, ending with DEL_YN N and
            // REG_ID.
            Assert.Equal("01|U9001|정시험|pw1|010-9000-0001|N|admin",
                Db.Scalar("SELECT CONCAT_WS('|', COMP_CD, CUST_CD, USR_NM, USR_PWD, TEL_NO, DEL_YN, REG_ID) FROM CUST_USER WHERE USR_ID = 'cu_t1'"));

            using (Ui ui = new Ui())
            {
                ui.OnDialog<CustUserManagerPopup>(p =>
                {
                    Assert.Equal("U9001", Ui.Field<LabelControl>(p, "labelControl_CUST_CD").Text);
                    Assert.Equal("ZQ 나라상사(주)", Ui.Field<TextEdit>(p, "textEdit_CUST_NM").Text);
                    Assert.Equal("정시험", Ui.Field<TextEdit>(p, "textEdit_USR_NM").Text);
                    // The password box is masked, and the stored password is checked below to
                    // survive the edit unchanged.
                    Assert.Equal('*', Ui.Field<TextEdit>(p, "textEdit_USR_PWD").Properties.PasswordChar);   // the stored password is not shown
                    Assert.True(p.textEdit_USR_ID.Properties.ReadOnly);
                    // For an existing user the id is read-only and the partner search is disabled,
                    // so the partner cannot be changed.
                    Assert.False(Ui.Field<SimpleButton>(p, "simpleButton_Cust_Search").Enabled);

                    Ui.Field<TextEdit>(p, "textEdit_USR_NM").Text = "";
                    Press(p, "simpleButton_Yes");
                    Assert.Equal("사용자명을 입력하십시오.", ui.Messages.Last());

                    Ui.Field<TextEdit>(p, "textEdit_USR_NM").Text = "정바뀜";
                    Ui.Field<CheckEdit>(p, "checkEdit_DEL_YN").Checked = true;
                    Press(p, "simpleButton_Yes");
                });
                // The padded answer still opens cu_t1, so the surrounding spaces do not stop the
                // lookup.
                Menu(ui, "거래처 사용자", " cu_t1 ");
                Assert.Equal("정상적으로 저장하였습니다.", ui.Messages.Last());
            }
            // The change sets USR_NM and DEL_YN and fills MOD_ID, while CUST_CD and USR_PWD keep
            // their first values.
            Assert.Equal("U9001|정바뀜|pw1|Y|admin",
                Db.Scalar("SELECT CONCAT_WS('|', CUST_CD, USR_NM, USR_PWD, DEL_YN, MOD_ID) FROM CUST_USER WHERE USR_ID = 'cu_t1'"));
        }

        [Fact]
        public void SelectCustomerFormFiltersAndPicksByEnterOrOk()
        {
            // Counts the openings of the picker. The first opening runs the filter checks, and the
            // later one just picks a row.
            int opened = 0;
            using (Ui ui = new Ui())
            {
                ui.OnDialog<SelectCustomerForm>(f =>
                {
                    if (opened++ > 0)
                    {
                        // A new opening returns to the default filters, under which row 1 is
                        // U9001.
                        Ui.Field<GridView>(f, "gridView_Main").FocusedRowHandle = 1;   // U9001
                        Press(f, "simpleButton_OK");
                        return;
                    }
                    // seeded with the popup's text; the designer's 매출처, by name, active only, short name
                    Assert.Equal(new[] { "U9002", "U9001" }, Codes(f, "gridView_Main"));

                    // 선택 with no row found picks nothing and leaves the dialog open
                    Ui.Field<TextEdit>(f, "textEdit_Search").Text = "ZQ 없는이름";
                    Press(f, "simpleButton_Search");
                    Assert.Empty(Codes(f, "gridView_Main"));
                    Press(f, "simpleButton_OK");
                    // With no row to pick, OK leaves DialogResult at None, so the dialog stays
                    // open.
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Ui.Field<TextEdit>(f, "textEdit_Search").Text = "ZQ";
                    Press(f, "simpleButton_Search");
                    Radio(f, "radioGroup_ORDER_BY", "코드순");
                    Assert.Equal(new[] { "U9001", "U9002" }, Codes(f, "gridView_Main"));
                    Radio(f, "radioGroup_CUST_NAME_GBN", "계산서명");
                    // Switching to the invoice name matches U9003's full name, which starts with
                    // ZQ.
                    Assert.Equal(new[] { "U9001", "U9002", "U9003" }, Codes(f, "gridView_Main"));
                    Ui.Field<CheckBox>(f, "checkBox_DEL_YN").Checked = false;
                    // The deleted-row checkbox does not reload the list by itself, unlike the
                    // radio groups, so Search is pressed to bring in U9004.
                    Press(f, "simpleButton_Search");
                    Assert.Equal(new[] { "U9001", "U9002", "U9003", "U9004" }, Codes(f, "gridView_Main"));
                    Radio(f, "radioGroup_CUST_KIND", "전체");
                    Assert.Equal(new[] { "U9001", "U9002", "U9003", "U9004", "U9005", "U9006" }, Codes(f, "gridView_Main"));
                    Radio(f, "radioGroup_CUST_KIND", "매입처");
                    // Purchase kind leaves only U9005, the one partner seeded with kind 01.
                    Assert.Equal(new[] { "U9005" }, Codes(f, "gridView_Main"));
                    Radio(f, "radioGroup_CUST_KIND", "전체");
                    Radio(f, "radioGroup_ORDER_BY", "상호순");
                    // The full names sort 가람, 나라, 다온, 라온, 마루, 바다, which gives this order.
                    Assert.Equal(new[] { "U9002", "U9001", "U9003", "U9004", "U9005", "U9006" }, Codes(f, "gridView_Main"));

                    Ui.Field<GridView>(f, "gridView_Main").FocusedRowHandle = 2;
                    // Row 2 in that order is U9003. Enter picks it just as OK or a double click
                    // does.
                    Ui.Enter(Ui.Field<GridControl>(f, "gridControl_Main"));
                });
                ui.OnDialog<CustUserManagerPopup>(p =>
                {
                    TextEdit name = Ui.Field<TextEdit>(p, "textEdit_CUST_NM");
                    name.Text = "ZQ";
                    // Enter in the name box opens the picker, which is the first opening above,
                    // and the pick comes back as U9003.
                    Ui.Enter(name);
                    Assert.Equal("U9003", Ui.Field<LabelControl>(p, "labelControl_CUST_CD").Text);
                    Assert.Equal("ZQ 다온유통", name.Text);
                    Assert.True(p.textEdit_USR_ID.ContainsFocus);   // where selectCustProc puts the cursor
                    name.Text = "ZQ";
                    // The search button opens the picker a second time. That opening takes the
                    // early-return branch and picks U9001.
                    Press(p, "simpleButton_Cust_Search");
                    Assert.Equal("U9001", Ui.Field<LabelControl>(p, "labelControl_CUST_CD").Text);
                    p.Close();
                });
                Menu(ui, "거래처 사용자", "");
                // Closing the popup without saving raises no message.
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void GroupMembersAreAddedARepeatRefusedAndRemoved()
        {
            using (Ui ui = new Ui())
            {
                ui.OnDialog<SelectCurrentMoneyGroupForm>(f =>
                {
                    // kinds from the code table; the designer's 은행 (03), invoice name, active only
                    Assert.Equal(ConstClass._DATA.Select("CATE_CD = 'C' AND GRP_CD = 'C06'").Select(r => (string)r["NO_CD_NM"]).Concat(new[] { "전체" }),
                        Ui.Field<RadioGroup>(f, "radioGroup_CUST_KIND").Properties.Items.Select(i => i.Description));
                    GridView main = Ui.Field<GridView>(f, "gridView_Main");
                    Assert.Contains("U9006", Codes(f, "gridView_Main"));
                    // The defaults here differ from SelectCustomerForm. Every listed row is kind
                    // 03 and active, so only U9006 of the seeded partners qualifies.
                    Assert.All(Enumerable.Range(0, main.RowCount).Select(main.GetDataRow), r => Assert.Equal("03|N", r["CUST_KIND"] + "|" + r["DEL_YN"]));
                    Assert.Empty(Codes(f, "gridView_Group"));

                    TextEdit search = Ui.Field<TextEdit>(f, "textEdit_Search");
                    search.Text = "ZQ";
                    Radio(f, "radioGroup_CUST_KIND", "매출처");
                    // This picker matches on the invoice name by default, so U9003 is found
                    // through its full name.
                    Assert.Equal(new[] { "U9002", "U9001", "U9003" }, Codes(f, "gridView_Main"));   // U9003 by its invoice name

                    main.FocusedRowHandle = 1;
                    // Enter adds the focused row (U9001), and a double click on row 0 adds U9002.
                    // Both routes put a partner into the group.
                    Ui.Enter(Ui.Field<GridControl>(f, "gridControl_Main"));
                    Ui.Field<GridControl>(f, "gridControl_Main").Table.DoubleClickCell(0, "CUST_NM");
                    Assert.Equal(new[] { "U9001", "U9002" }, Codes(f, "gridView_Group"));
                    // Each group row also shows the name of the price group opened from the menu.
                    Assert.Equal("시험 단가그룹", Ui.Field<GridView>(f, "gridView_Group").GetDataRow(0)["ITEM_GRP"]);

                    main.FocusedRowHandle = 1;
                    Ui.Enter(Ui.Field<GridControl>(f, "gridControl_Main"));
                    // The exact message list confirms that adding U9001 again raised only the
                    // repeat refusal and did not change the group.
                    Assert.Equal(new[] { "이미 그룹에 등록된 거래처입니다." }, ui.Messages);
                    Assert.Equal(new[] { "U9001", "U9002" }, Codes(f, "gridView_Group"));

                    Ui.Field<GridView>(f, "gridView_Group").FocusedRowHandle = 0;
                    // Enter and a double click on the group grid remove members in the same way
                    // that they add them from the main grid.
                    Ui.Enter(Ui.Field<GridControl>(f, "gridControl_Group"));
                    Assert.Equal(new[] { "U9002" }, Codes(f, "gridView_Group"));
                    Ui.Field<GridControl>(f, "gridControl_Group").Table.DoubleClickCell(0, "CUST_NM");
                    Assert.Empty(Codes(f, "gridView_Group"));
                    Press(f, "simpleButton_Cancel");
                });
                // The two answers name the group code and then the item code of the seeded price
                // group.
                Menu(ui, "그룹 거래처", "GCU", "ICU");
            }
            // After the cancel, the GCU group has no stored members.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM ITEM_GRP_CUST WHERE COMP_CD = '01' AND GRP_CD = 'GCU'"));
        }
    }
}
