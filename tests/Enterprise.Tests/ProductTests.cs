/*
 * Drives ProductManager from the main window and checks its grid against ITEM_INFO. Open deletes
 * every PT-coded row, so company 01 shows only its seed rows I001 to I005, which the tests read
 * but never change. AddRow presses the toolbar's new button, fills the row that gets the focus and
 * posts the editor. Item then reads one column, or a CONCAT_WS expression, of a company 01 row.
 * Saves and deletes go through the toolbar, and Ui records their messages.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SELLAVEL;
using Xunit;

namespace Enterprise.Tests
{
    public class ProductTests
    {
        // Rows this file writes have codes PT..; the seed rows of company 01 are only read.
        static ProductManager Open()
        {
            // Clearing before opening makes the screen's first search show only the seed rows.
            Db.Scalar("DELETE FROM ITEM_INFO WHERE ITEM_CD LIKE 'PT%'");
            return Ui.Open(new ProductManager(), "M1040");
        }

        static GridView View(ProductManager s) { return Ui.Field<GridView>(s, "gridView_Main"); }
        static GridTable Table(ProductManager s) { return Ui.Field<GridControl>(s, "gridControl_Main").Table; }

        static string[] Codes(ProductManager s)
        {
            GridView v = View(s);
            return Enumerable.Range(0, v.RowCount).Select(i => Convert.ToString(v.GetDataRow(i)["ITEM_CD"])).ToArray();
        }

        static void Search(ProductManager s, string rout, string keyword)
        {
            Ui.Field<LookUpEdit>(s, "lookUpEdit_ROUT_CD").EditValue = rout;
            TextEdit search = Ui.Field<TextEdit>(s, "textEdit_Search");
            search.Text = keyword;
            Ui.Enter(search);
        }

        // the main window's toolbar (조회 신규 저장 삭제)
        static void Tool(string text)
        {
            // Both the menu strip and the status strip are skipped, so the first remaining
            // ToolStrip is the toolbar.
            Ui.Main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip))
                .Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            Ui.Pump(100);
        }

        static void AddRow(ProductManager s, string code, string rout, string name)
        {
            Tool("신규");
            GridTable t = Table(s);
            // The new row is the focused one after the new button is pressed.
            int r = View(s).FocusedRowHandle;
            Assert.True(t.EditCell(r, "ITEM_CD", code));
            if (rout != null) t.EditCell(r, "ROUT_CD", rout);
            if (name != null) t.EditCell(r, "ITEM_NM", name);
            // PostEditor writes the open editor's value into the data row before anything reads
            // it.
            View(s).PostEditor();
        }

        static object Item(string code, string column)
        {
            return Db.Scalar("SELECT " + column + " FROM ITEM_INFO WHERE COMP_CD = '01' AND ITEM_CD = @p0", code);
        }

        [Fact]
        public void SearchesTheSiteByProcessAndKeyword()
        {
            ProductManager s = Open();
            LookUpEdit rout = Ui.Field<LookUpEdit>(s, "lookUpEdit_ROUT_CD");
            // The defaults are company 01 and the empty process value shown as 전체, which lists
            // every process.
            Assert.Equal("01", Ui.Field<LookUpEdit>(s, "lookUpEdit_COMP_CD").EditValue);
            Assert.Equal("", rout.EditValue);
            Assert.Equal("전체", rout.Text);
            Assert.Equal(new[] { "I001", "I002", "I003", "I004", "I005" }, Codes(s));
            DataRow first = View(s).GetDataRow(0);
            Assert.Equal("N", first["SEL_YN"]);
            // The query itself supplies SEL_YN as N and a rownum that starts at 1.
            Assert.Equal(1L, Convert.ToInt64(first["rownum"]));
            // the process cell shows the name, the price its n0 format, the delete flag a tick
            DataGridViewRow shown = Table(s).Rows[0];
            // Columns 3, 5 and 6 are the process, price and delete-flag cells.
            Assert.Equal("절단", shown.Cells[3].Value);
            Assert.Equal("65,000", shown.Cells[5].Value);
            // Row 4 (I005) has its delete flag set and is still listed, so the search does not
            // hide flagged rows.
            Assert.Equal(true, Table(s).Rows[4].Cells[6].Value);

            Search(s, "R02", "");
            Assert.Equal(new[] { "I002", "I003" }, Codes(s));
            Search(s, "R02", "샤프트");
            Assert.Equal(new[] { "I003" }, Codes(s));
            // the keyword box asks for 작업명/비고
            Search(s, "", "주문");
            Assert.Equal(new[] { "I003" }, Codes(s));
            Search(s, "R01", "절단");
            Assert.Equal(new[] { "I001", "I005" }, Codes(s));

            // Search does not set the company, so it is changed here before searching.
            Ui.Field<LookUpEdit>(s, "lookUpEdit_COMP_CD").EditValue = "02";
            Search(s, "", "");
            Assert.Equal(new[] { "I001", "I002" }, Codes(s));
            Assert.Equal("외관 도장", View(s).GetDataRow(0)["ITEM_NM"]);
            s.Close();
        }

        [Fact]
        public void AddsARowAndSavesItOnlyWithAName()
        {
            ProductManager s = Open();
            using (Ui ui = new Ui())
            {
                AddRow(s, "PT01", "조립", null);
                Assert.True(Table(s).EditCell(View(s).FocusedRowHandle, "UNIT_MY", "12345"));
                View(s).PostEditor();
                Tool("저장");
                // Exactly one message appears, and nothing reaches the database.
                Assert.Equal("작업명이 입력되지 않았습니다.", Assert.Single(ui.Messages));
                Assert.Null(Item("PT01", "ITEM_NM"));

                Table(s).EditCell(View(s).FocusedRowHandle, "ITEM_NM", "시험 조립품");
                Tool("저장");
                Assert.Equal("정상적으로 저장하였습니다.", ui.Messages.Last());
            }
            // Besides the typed values, the saved row holds ITEM_KIND 01, DEL_YN N and REG_ID
            // admin; UNIT_MY is stored with two decimals.
            Assert.Equal("시험 조립품|R03|01|12345.00|N|admin", Item("PT01", "CONCAT_WS('|', ITEM_NM, ROUT_CD, ITEM_KIND, UNIT_MY, DEL_YN, REG_ID)"));
            // reloaded from the database, focus back on the saved row, its code no longer editable
            Assert.Equal(new[] { "I001", "I002", "I003", "I004", "I005", "PT01" }, Codes(s));
            // The saved row sorts last, at handle 5, and keeps the focus.
            Assert.Equal(5, View(s).FocusedRowHandle);
            Assert.Equal(DataRowState.Unchanged, View(s).GetFocusedDataRow().RowState);
            // A saved row's code no longer takes edits, while its name still does.
            Assert.False(Table(s).EditCell(5, "ITEM_CD", "PT09"));
            Assert.True(Table(s).EditCell(5, "ITEM_NM", "시험 조립품"));
            s.Close();
        }

        [Fact]
        public void TickedRowsAreDeletedOnSaveAndAChangedRowKeepsFocus()
        {
            // Open is not used here because it would delete these rows again.
            Db.Scalar("DELETE FROM ITEM_INFO WHERE ITEM_CD LIKE 'PT%'");
            Db.Scalar("INSERT INTO ITEM_INFO (COMP_CD, ITEM_CD, ROUT_CD, ITEM_NM) VALUES ('01','PT11','R01','시험 하나'), ('01','PT12','R01','시험 둘'), ('01','PT13','R01','시험 셋'), ('01','PT14','R01','시험 넷')");
            ProductManager s = Ui.Open(new ProductManager(), "M1040");
            using (Ui ui = new Ui())
            {
                // The keyword matches all four PT1 rows.
                Search(s, "", "PT1");
                Tool("삭제");
                // With no row ticked, the delete button only asks for a selection.
                Assert.Equal("삭제할 항목을 선택하십시오.", Assert.Single(ui.Messages));

                GridTable t = Table(s);
                // Rows 0 and 2 are PT11 and PT13.
                t.ClickCell(0, "SEL_YN");
                t.ClickCell(2, "SEL_YN");
                Assert.Equal("Y", View(s).GetDataRow(2)["SEL_YN"]);
                Tool("삭제");
                Assert.Equal(new[] { "PT12", "PT14" }, Codes(s));
                // The ticked rows have left the grid but are still in the database; the save
                // removes them.
                Assert.Equal(4L, Db.Scalar("SELECT COUNT(*) FROM ITEM_INFO WHERE ITEM_CD LIKE 'PT%'"));

                // in the same save: PT14 renamed and marked deleted (삭제여부), focus left on it
                t.ClickCell(1, "DEL_YN");
                t.EditCell(1, "ITEM_NM", "시험 넷 변경");
                View(s).PostEditor();
                Tool("저장");
                Assert.Equal("정상적으로 저장하였습니다.", ui.Messages.Last());
            }
            Assert.Equal(new[] { "PT12", "PT14" }, Codes(s));
            // After the reload the changed row keeps the focus.
            Assert.Equal(1, View(s).FocusedRowHandle);
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM ITEM_INFO WHERE ITEM_CD LIKE 'PT%'"));
            Assert.Equal("시험 넷 변경|Y|admin", Item("PT14", "CONCAT_WS('|', ITEM_NM, DEL_YN, MOD_ID)"));
            // DEL_DT is filled only for the row whose flag was set.
            Assert.NotNull(Item("PT14", "DEL_DT"));
            Assert.Equal(DBNull.Value, Item("PT12", "DEL_DT"));
            s.Close();
        }

        [Fact]
        public void ADuplicateCodeIsRefusedWithTheDatabasesMessageAndNothingIsSaved()
        {
            ProductManager s = Open();
            using (Ui ui = new Ui())
            {
                AddRow(s, "PT21", "절단", "시험 절단");
                // The second new row reuses the seed code I001.
                AddRow(s, "I001", "절단", "중복 품목");
                Tool("저장");
                // One message names the duplicate code. PT21 was not saved either, so the save is
                // all or nothing.
                Assert.Equal("이미 있는 코드입니다: I001", Assert.Single(ui.Messages));
                Assert.Null(Item("PT21", "ITEM_NM"));
                Assert.Equal("철판 절단", Item("I001", "ITEM_NM"));

                // two new rows with one code
                Assert.True(Table(s).EditCell(View(s).FocusedRowHandle, "ITEM_CD", "PT21"));
                Tool("저장");
                Assert.Equal("이미 있는 코드입니다: PT21", ui.Messages.Last());
                Assert.Null(Item("PT21", "ITEM_NM"));
            }
            s.Close();
        }
    }
}
