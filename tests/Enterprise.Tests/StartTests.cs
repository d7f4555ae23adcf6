/*
 * Checks the start-up path and the postcode search dialog. StartTests reads the sign-in state that
 * Ui.Main's start leaves in ConstClass, then opens the partner screen through the real menu.
 * PostNoFormTests shows PostNoForm modally, and a Ui handler drives it from inside that modal
 * loop. They check the Yes result with its picked row, and the message a failed search shows.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PublicLib;
using SELLAVEL;
using Xunit;

namespace Enterprise.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowComesUpSignedInAndItsMenuOpensCustManagerWithTheUsersCompanies()
        {
            MainForm main = Ui.Main;

            // Program.Start signs in as admin with company 01 and records the main window.
            Assert.Equal("admin", ConstClass._USR_ID);
            Assert.Equal("01", ConstClass._COMP_CD);
            Assert.Same(main, ConstClass._MAIN);
            // _DATA holds the shared codes; group C06 has a row named 매입처.
            Assert.Contains(ConstClass._DATA.Rows.Cast<DataRow>(), r => (string)r["GRP_CD"] == "C06" && (string)r["NO_CD_NM"] == "매입처");

            // The menu is searched one level down, among each top menu's drop-down items.
            ToolStripMenuItem item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == "거래처 관리");
            item.PerformClick();
            // Pumping lets the screen open and run its first search.
            Ui.Pump(500);

            CustManager screen = Assert.IsType<CustManager>(main.ActiveMdiChild);
            Assert.Equal("M1010", screen.m_MenuID);
            LookUpEdit company = Ui.Field<LookUpEdit>(screen, "lookUpEdit_COMP_CD");
            DataTable companies = (DataTable)company.Properties.DataSource;
            // The company lookup lists the user's two companies and selects the first.
            Assert.Equal(new[] { "01", "02" }, companies.Rows.Cast<DataRow>().Select(r => (string)r["COMP_CD"]));
            Assert.Equal("01", company.EditValue);
            Assert.Equal("본사", company.Text);
            // the first search ran for the first company
            Assert.NotNull(Ui.Field<GridControl>(screen, "gridControl_Main").DataSource);
            screen.Close();
        }
    }

    public class PostNoFormTests
    {
        [Fact]
        public void SearchesAKeywordAndReturnsThePickedRowWithYes()
        {
            Db.Scalar("INSERT IGNORE INTO POST_NO (POST_NO, ADDR1) VALUES ('99901', '시험시 검색구 우편로 1'), ('99902', '시험시 검색구 우편로 2')");
            // The main window is shown so that it can own the dialog.
            Ui.Main.Show();
            using (Ui ui = new Ui())
            {
                PostNoForm form = new PostNoForm();
                // ShowDialog below blocks, so the Ui timer runs this handler inside the dialog's
                // modal loop.
                ui.OnDialog<PostNoForm>(f =>
                {
                    TextEdit search = Ui.Field<TextEdit>(f, "textEdit_Search");
                    search.Text = "검색구";
                    Ui.Enter(search);
                    GridControl grid = Ui.Field<GridControl>(f, "gridControl_Main");
                    DevExpress.XtraGrid.Views.Grid.GridView view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView_Main");
                    Assert.Equal(2, view.RowCount);
                    view.FocusedRowHandle = 1;
                    // Enter on the grid returns the focused row and closes the form with Yes.
                    Ui.Enter(grid);
                });

                Assert.Equal(DialogResult.Yes, form.ShowDialog(Ui.Main));
                Assert.Equal("99902", form.ResultRow["POST_NO"]);
                Assert.Equal("시험시 검색구 우편로 2", form.ResultRow["ADDR1"]);
            }
        }

        [Fact]
        public void AFailedCallShowsTheDatabasesMessage()
        {
            using (Ui ui = new Ui())
            {
                PostNoForm form = new PostNoForm();
                ui.OnDialog<PostNoForm>(f =>
                {
                    TextEdit search = Ui.Field<TextEdit>(f, "textEdit_Search");
                    search.Text = new string('가', 150);   // longer than the procedure's SEARCH parameter
                    Ui.Enter(search);
                    // The timer records the error message box and presses OK, and closing the form
                    // then makes ShowDialog return Cancel.
                    Ui.WaitFor(() => ui.Messages.Count > 0);
                    f.Close();
                });

                Assert.Equal(DialogResult.Cancel, form.ShowDialog(Ui.Main));
                // The search raised exactly one message, which quotes the database error.
                Assert.Contains("Data too long for column 'SEARCH'", Assert.Single(ui.Messages));
            }
        }
    }
}
