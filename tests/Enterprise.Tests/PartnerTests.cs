/*
 * Drives the partner screen (CustManager) through the Ui helper, then checks both the grid and
 * what CUST_INFO holds afterwards. Helpers seed company 02 rows with B9 codes and open the screen
 * from the main window. They set the search filters and press Enter, and read grid rows or joined
 * columns back through Db. Tests that expect message boxes or dialogs create a Ui first and
 * register each OnDialog handler before the click that opens that dialog. Ui.Messages then holds
 * every message box text in order, and the asserts read its last entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MiniExcelLibs;
using PublicLib;
using SELLAVEL;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>거래처 관리 (CustManager) and its new-partner dialog (CustManagerPopup).</summary>
    public class PartnerTests
    {
        // Own rows in company 02: codes B9xxx sort before every C code and stay out of the C0000 numbering.
        static void Partner(string code, string name, string kind = "02", string deal = "Y")
        {
            // Deleting first lets the helper run again on a database an earlier run left filled,
            // so each test starts from the same row.
            Db.Scalar("DELETE FROM CUST_INFO WHERE COMP_CD = '02' AND CUST_CD = @p0", code);
            // The name fills both CUST_NM and CUST_SMP_NM (@p2 twice). The fixed postcode and
            // address values are what the postcode and Excel tests compare against. REG_ID is
            // 'test', so MOD_ID after a save shows the signed-in user apart from the seeder.
            Db.Scalar("INSERT INTO CUST_INFO (COMP_CD, CUST_CD, CUST_KIND, CUST_NM, CUST_SMP_NM, DEAL_YN, VAT_CD, POST_NO, ADDR1, ADDR2, REG_ID)"
                    + " VALUES ('02', @p0, @p1, @p2, @p2, @p3, '01', '04524', '서울 110', '옛 상세', 'test')", code, kind, name, deal);
        }

        // Columns of a company 02 partner joined by '|'
        static string Cell(string code, string columns)
        {
            // CONCAT_WS skips NULL columns, so a NULL column adds no separator. When no row
            // matches, the scalar is null and Convert.ToString gives "", which is how the delete
            // tests prove a row is gone.
            return Convert.ToString(Db.Scalar("SELECT CONCAT_WS('|', " + columns + ") FROM CUST_INFO WHERE COMP_CD = '02' AND CUST_CD = @p0", code));
        }

        // The screen needs the start's shared codes, so the main window comes first.
        static CustManager Open(string search = null)
        {
            // Reading Ui.Main in the condition starts the main window if it is not up yet; only
            // then is the screen opened under it with menu id M1010.
            CustManager s = Ui.Main != null ? Ui.Open(new CustManager(), "M1010") : null;
            // Null keeps the screen's own first search. An empty string still searches company 02
            // with no keyword.
            if (search != null) Find(s, "02", search);
            return s;
        }

        // Sets the filters as a user does, presses Enter in the keyword box and gives the codes found.
        static string Find(CustManager s, string comp, string search, string kind = "", int deal = 2)
        {
            // The filters are set before Enter because the search runs on Enter.
            Ui.Field<LookUpEdit>(s, "lookUpEdit_COMP_CD").EditValue = comp;
            Ui.Field<LookUpEdit>(s, "lookUpEdit_CUST_KIND").EditValue = kind;
            // The deal filter is a combo index: the tests' comments pair 0 with trading only, 1
            // with stopped only and the default 2 with all states.
            Ui.Field<ComboBoxEdit>(s, "comboBoxEdit_DEAL_YN").SelectedIndex = deal;
            TextEdit text = Ui.Field<TextEdit>(s, "textEdit_Search");
            text.Text = search;
            // Ui.Enter pumps messages after the key, so the grid is refilled before Codes reads
            // it.
            Ui.Enter(text);
            // The codes are joined with commas, so one string compare checks both order and count;
            // no rows gives "".
            return string.Join(",", Codes(s));
        }

        static GridView View(CustManager s) { return Ui.Field<GridView>(s, "gridView_Main"); }
        static GridTable Table(CustManager s) { return Ui.Field<GridControl>(s, "gridControl_Main").Table; }
        /// <summary>
        /// Rows are walked by view row handle from 0 to RowCount - 1, so they come in the order the
        /// view shows them.
        /// </summary>
        static IEnumerable<DataRow> Rows(CustManager s) { GridView v = View(s); return Enumerable.Range(0, v.RowCount).Select(v.GetDataRow); }
        static string[] Codes(CustManager s) { return Rows(s).Select(r => (string)r["CUST_CD"]).ToArray(); }

        static void Toolbar(string text)
        {
            // The main window's first ToolStrip that is not a MenuStrip is taken as the toolbar.
            // The button is matched by its text, and First throws if no button has that text.
            Ui.Main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip)).Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            // Pumping lets the click's follow-up work run, including message boxes the Ui timer
            // answers, before the asserts read results.
            Ui.Pump(200);
        }

        [Fact]
        public void SearchesByCompanyKeywordKindAndTradingState()
        {
            // No Ui is created here, so this test relies on none of its steps raising a message
            // box.
            CustManager s = Open();
            // the first search: company 01, every kind, trading only, by code
            Assert.Equal("C0001,C0002,C0003,C0006,C0007", string.Join(",", Codes(s).Where(c => c.StartsWith("C000") && c[4] < '8')));
            // The screen's first search lists trading partners only, so every row has DEAL_YN Y.
            Assert.All(Rows(s), r => Assert.Equal("Y", r["DEAL_YN"]));
            // The screen's order must equal an ordinal sort of the codes, which is also why B9
            // codes come before C codes.
            Assert.Equal(Codes(s).OrderBy(c => c, StringComparer.Ordinal), Codes(s));

            // C0004 matches the English keyword but is not trading. Index 0 therefore finds
            // nothing, and index 1 finds it.
            Assert.Equal("", Find(s, "01", "Logistics", "", 0));        // English name, trading only
            Assert.Equal("C0004", Find(s, "01", "Logistics", "", 1));   // stopped only
            Assert.Equal("C0003", Find(s, "01", "미래", "", 0));          // name
            Assert.Equal("C0006", Find(s, "01", "C0006"));       // code
            Assert.Equal("C0005", Find(s, "01", "구일", "02"));        // kind 매출처, all states
            // C0005 is kind 02, so the same keyword with kind 01 finds nothing.
            Assert.Equal("", Find(s, "01", "구일", "01"));
            // Contains rather than Equal, because other kind 05 partners can be in the result; the
            // next line checks that every row has that kind.
            Assert.Contains("C0004", Find(s, "01", "", "05"));        // a kind alone
            Assert.All(Rows(s), r => Assert.Equal("05", r["CUST_KIND"]));
            // Codes are per company, so company 02 has its own C0003 that matches the keyword.
            Assert.Equal("C0003", Find(s, "02", "Logistics"));   // the other company
            s.Close();
        }

        [Fact]
        public void EditedCellsAreSavedAndReadBackAndAnEmptyNameRefusesTheWholeSave()
        {
            // Both codes sort before the C codes, so the search below puts B9101 in row 0 and
            // B9102 in row 1.
            Partner("B9101", "PT편집 가");
            Partner("B9102", "PT편집 나");
            using (Ui ui = new Ui())
            {
                CustManager s = Open("PT편집");
                GridTable t = Table(s);
                // saveProc is called directly, without the toolbar. With nothing edited it only
                // reports that there are no changes.
                s.saveProc();
                Assert.Equal("변경된 내용이 없습니다.", ui.Messages.Last());

                t.EditCell(0, "CUST_NM", "PT편집 가2");
                t.EditCell(0, "CUST_KIND", "일반매출");   // lookup cell
                t.ClickCell(0, "DEAL_YN");                          // check cell: Y -> N
                t.EditCell(1, "REMARK", "비고 수정");   // left in the editor; focus moved to row 1
                Toolbar("저장");
                Assert.Equal("저장 완료", ui.Messages.Last());
                // MOD_ID becomes admin, the signed-in user, and the check cell's click turned Y
                // into N.
                Assert.Equal("PT편집 가2|05|N|admin", Cell("B9101", "CUST_NM, CUST_KIND, DEAL_YN, MOD_ID"));
                Assert.Equal("비고 수정", Cell("B9102", "REMARK"));
                // reloaded, the focused partner keeps the focus, the lookup cell shows the name
                Assert.Equal("B9102", View(s).GetFocusedDataRow()["CUST_CD"]);
                // Read as column 1, row 0, which is the kind column of B9101: after the reload it
                // shows the lookup's display name, not the code.
                Assert.Equal("일반매출", t[1, 0].Value);

                // an empty name is refused and nothing of the save is kept
                t.EditCell(0, "REMARK", "남지 않을 비고");
                // Row 0 gets a pending REMARK in the same save as the empty name, to show that the
                // refusal discards every change.
                t.EditCell(1, "CUST_NM", "");
                s.saveProc();
                // The refusal message names the code of the row with the empty name.
                Assert.Equal("거래처명을 입력하십시오. (코드: B9102)", ui.Messages.Last());
                Assert.Equal("PT편집 나", Cell("B9102", "CUST_NM"));
                // B9101's REMARK was never written, so CONCAT_WS over a NULL column gives "".
                Assert.Equal("", Cell("B9101", "REMARK"));
                s.Close();
            }
        }

        [Fact]
        public void NewPartnerThroughThePopupTakesTheNextCodeAndComesBackLast()
        {
            // INSERT IGNORE lets reruns pass when the postcode row is already there.
            Db.Scalar("INSERT IGNORE INTO POST_NO (POST_NO, ADDR1) VALUES ('99931', 'PT구 신규로 1')");
            using (Ui ui = new Ui())
            {
                CustManager s = Open("");   // the company searched is the new partner's
                // The expected code is the highest numeric part of four-digit C codes plus one,
                // zero-padded. For example, a highest code of C0007 gives 7 + 1 = 8, which becomes
                // "C0008". The REGEXP keeps the B9 codes out.
                string code = "C" + (Convert.ToInt32(Db.Scalar("SELECT MAX(SUBSTRING(CUST_CD, 2) + 0) FROM CUST_INFO WHERE COMP_CD = '02' AND CUST_CD REGEXP '^C[0-9]{4}$'")) + 1).ToString("0000");
                // Both handlers are registered before the toolbar click. The PostNoForm handler
                // runs later, when the popup's postcode button opens that form.
                ui.OnDialog<PostNoForm>(f =>
                {
                    Ui.Field<TextEdit>(f, "textEdit_Search").Text = "신규로";
                    Ui.Field<SimpleButton>(f, "simpleButton_Search").PerformClick();
                    // Enter on the grid returns the focused row, the first match, and closes the
                    // postcode form.
                    Ui.Enter(Ui.Field<GridControl>(f, "gridControl_Main"));
                });
                ui.OnDialog<CustManagerPopup>(f =>
                {
                    SimpleButton yes = Ui.Field<SimpleButton>(f, "simpleButton_YES");
                    yes.PerformClick();   // no name yet
                    Assert.Equal("거래처명을 입력하십시오.", ui.Messages.Last());
                    LookUpEdit kind = Ui.Field<LookUpEdit>(f, "lookUpEdit_CUST_KIND");
                    Assert.Equal("02", kind.EditValue);   // 매출처 when shown
                    Ui.Field<TextEdit>(f, "textEdit_CUST_NM").Text = "PT신규";
                    // Typing the name fills the short name as well.
                    Assert.Equal("PT신규", Ui.Field<TextEdit>(f, "textEdit_CUST_SMP_NM").Text);
                    kind.EditValue = "04";
                    Ui.Field<DateEdit>(f, "dateEdit_DEAL_START_DT").EditValue = new DateTime(2024, 3, 5);
                    // The ButtonEdit's inner Button is clicked; that opens PostNoForm, which the
                    // handler above drives.
                    Ui.Field<ButtonEdit>(f, "buttonEdit_POST_NO").Controls.OfType<Button>().First().PerformClick();
                    Assert.Equal("PT구 신규로 1", Ui.Field<TextEdit>(f, "textEdit_ADDR1").Text);
                    Ui.Field<TextEdit>(f, "textEdit_ADDR2").Text = "2층";
                    yes.PerformClick();
                });
                Toolbar("신규");

                // Exactly these two messages appeared: the refusal of the popup's first Yes and
                // the save's confirmation.
                Assert.Equal(new[] { "거래처명을 입력하십시오.", "저장 완료!" }, ui.Messages);
                // The new partner comes back as the last row, and it is focused.
                Assert.Equal(View(s).RowCount - 1, View(s).FocusedRowHandle);
                Assert.Equal(code, View(s).GetFocusedDataRow()["CUST_CD"]);
                // DEAL_YN defaults to Y. DEAL_FINISH_DT stays NULL, which IFNULL shows as '-'.
                Assert.Equal("PT신규|04|99931|2층|Y|2024-03-05|-", Cell(code, "CUST_NM, CUST_KIND, POST_NO, ADDR2, DEAL_YN, DEAL_START_DT, IFNULL(DEAL_FINISH_DT, '-')"));
                s.Close();
            }
        }

        [Fact]
        public void DeletesTheFocusedPartnerAfterYesAndRefusesOneInUse()
        {
            Partner("B9301", "PT삭제 가");
            Partner("B9302", "PT삭제 나");
            Partner("B9303", "PT삭제 다");
            // B9302 is given a partner user and B9303 an item group, so that deleting either is
            // refused.
            Db.Scalar("INSERT IGNORE INTO CUST_USER (USR_ID, COMP_CD, CUST_CD, USR_NM, USR_PWD) VALUES ('ptdel', '02', 'B9302', '삭제시험', 'x')");
            Db.Scalar("INSERT IGNORE INTO ITEM_GRP_CUST (COMP_CD, GRP_CD, ITEM_CD, CUST_CD) VALUES ('02', 'PT', 'PT', 'B9303')");
            // The first message box is answered No; later ones fall back to OK or Yes.
            using (Ui ui = new Ui().Answer("No"))
            {
                CustManager s = Open("PT삭제");
                Toolbar("삭제");   // No
                Assert.Equal("삭제하시겠습니까?", ui.Messages.Last());
                // After No the row is still in the database.
                Assert.Equal("B9301", Cell("B9301", "CUST_CD"));

                Toolbar("삭제");   // Yes
                Assert.Equal("삭제 완료!", ui.Messages.Last());
                Assert.Equal("", Cell("B9301", "CUST_CD"));
                // The grid reloads without the deleted row, so the focus lands on B9302 in row 0.
                Assert.Equal(new[] { "B9302", "B9303" }, Codes(s));

                Toolbar("삭제");
                Assert.Equal("거래처 사용자가 등록된 거래처는 삭제할 수 없습니다.", ui.Messages.Last());
                // Moving the focus to row 1 makes B9303 the partner to delete.
                View(s).FocusedRowHandle = 1;
                Toolbar("삭제");
                Assert.Equal("그룹에 등록된 거래처는 삭제할 수 없습니다.", ui.Messages.Last());
                // The count does not filter by company. It is 2 because both refused rows are
                // still there.
                Assert.Equal("2", Convert.ToString(Db.Scalar("SELECT COUNT(*) FROM CUST_INFO WHERE CUST_CD IN ('B9302', 'B9303')")));
                s.Close();
            }
        }

        [Fact]
        public void ThePostcodeCellsButtonWritesThePickIntoTheRow()
        {
            Db.Scalar("INSERT IGNORE INTO POST_NO (POST_NO, ADDR1) VALUES ('99941', 'PT구 우편로 1'), ('99942', 'PT구 우편로 2')");
            Partner("B9201", "PT우편");
            using (Ui ui = new Ui())
            {
                CustManager s = Open("PT우편");
                GridView view = View(s);
                // The handler closes the form without a pick, and the row must keep its seeded
                // postcode.
                ui.OnDialog<PostNoForm>(f => f.Close());   // closed without a pick: the row stays
                Table(s).ClickCell(0, "POST_NO");
                Assert.Equal("04524", view.GetDataRow(0)["POST_NO"]);

                // OnDialog replaces the handler for this type, so the next postcode form opened is
                // driven by this one instead.
                ui.OnDialog<PostNoForm>(f =>
                {
                    TextEdit search = Ui.Field<TextEdit>(f, "textEdit_Search");
                    search.Text = "PT구 우편로";
                    Ui.Enter(search);
                    // Row 1 of the two matches is picked, so postcode 99942 is expected.
                    Ui.Field<GridView>(f, "gridView_Main").FocusedRowHandle = 1;
                    Ui.Field<SimpleButton>(f, "simpleButton_OK").PerformClick();
                });
                Table(s).ClickCell(0, "POST_NO");
                DataRow row = view.GetDataRow(0);
                // The pick writes the postcode and ADDR1 and empties ADDR2.
                Assert.Equal("99942|PT구 우편로 2|", row["POST_NO"] + "|" + row["ADDR1"] + "|" + row["ADDR2"]);
                // The focus moves to ADDR2, so the detail address can be typed next.
                Assert.Equal("ADDR2", view.FocusedColumn.FieldName);
                s.saveProc();
                // The trailing '|' shows ADDR2 was saved as an empty string: a NULL would be
                // skipped by CONCAT_WS and leave no separator.
                Assert.Equal("99942|PT구 우편로 2|", Cell("B9201", "POST_NO, ADDR1, ADDR2"));
                s.Close();
            }
        }

        [Fact]
        public void ExcelWritesTheGridsCaptionsAndRowsToTheChosenFile()
        {
            Partner("B9401", "PT엑셀 가", "05", "Y");
            Partner("B9402", "PT엑셀 나", "01", "N");
            // A unique temporary file name, so that File.Exists only sees this run's export.
            string path = Path.Combine(Path.GetTempPath(), "partners-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The path is typed into the next file dialog's name box when that dialog opens.
            using (Ui ui = new Ui().OnFileDialog(path))
            {
                CustManager s = Open("PT엑셀");
                Toolbar("엑셀");
                // Waits until the export file exists, then pumps so the work after it can run.
                Ui.WaitFor(() => File.Exists(path));
                Ui.Pump(500);
                // then Process.Start opens the file: Mono with no xdg-open fails with "Access denied", shown
                Assert.All(ui.Messages, m => Assert.Equal("Access denied", m));

                // Each row from MiniExcel.Query comes back as a dictionary; its Values give the
                // cells in column order, and row 0 holds the captions.
                List<object[]> rows = MiniExcel.Query(path).Cast<IDictionary<string, object>>().Select(r => r.Values.ToArray()).ToList();
                // The header row must equal the grid's column captions, in grid order.
                Assert.Equal(Table(s).Columns.Cast<DataGridViewColumn>().Select(c => (object)c.HeaderText), rows[0]);
                // Index 20 is the last column, so the export has 21 columns.
                Assert.Equal("코드|분류|거래처명|주소2", rows[0][0] + "|" + rows[0][1] + "|" + rows[0][2] + "|" + rows[0][20]);
                // A header row plus the two PT엑셀 partners.
                Assert.Equal(3, rows.Count);
                // Kind 05 and VAT code 01 appear as their display texts, the same as in the grid.
                Assert.Equal(new object[] { "B9401", "일반매출", "PT엑셀 가", "PT엑셀 가", "Y", "서울 110", "04524", "과세" }, rows[1].Take(8));
                Assert.Equal(new object[] { "B9402", "매입처", "PT엑셀 나", "PT엑셀 나", "N" }, rows[2].Take(5));
                Assert.Equal("옛 상세", rows[2][20]);   // 주소2, the last column
                s.Close();
            }
            File.Delete(path);
        }
    }
}
