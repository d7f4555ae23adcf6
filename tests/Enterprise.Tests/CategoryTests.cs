/*
 * Tests the partner-category dialog opened from the main menu, in both of its uses. In new entry,
 * 저장 saves and clears the fields for the next code, and 저장후 닫기 saves and closes. After setData
 * fills it from a row, the code is locked and only the name and print order can be changed. The
 * dialog is driven from an OnDialog handler while the menu click or ShowDialog holds it open.
 * Stored rows are read back from CODE_CATE, and the codes TQA and TQB are removed first so that a
 * rerun starts clean.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELLAVEL;
using Xunit;

namespace Enterprise.Tests
{
    public class CategoryTests
    {
        /// <summary>
        /// Fills the dialog's three text boxes. A null code leaves the code box alone, which is how
        /// the locked code is kept in the setData case.
        /// </summary>
        static void Type(InsertCateForm f, string code, string name, string prnno)
        {
            if (code != null) Ui.Field<TextEdit>(f, "textEdit_CATE_CD").Text = code;
            Ui.Field<TextEdit>(f, "textEdit_CATE_CD_NM").Text = name;
            Ui.Field<TextEdit>(f, "textEdit_PRNNO").Text = prnno;
        }

        /// <summary>
        /// Returns the code, name and print order boxes in that order, for comparing against a
        /// whole expected row.
        /// </summary>
        static string[] Fields(InsertCateForm f)
        {
            return new[] { "textEdit_CATE_CD", "textEdit_CATE_CD_NM", "textEdit_PRNNO" }.Select(n => Ui.Field<TextEdit>(f, n).Text).ToArray();
        }

        static string Row(string code)
        {
            // Returns name/print order for one code, with '-' for a NULL print order. This shows
            // that a print order left empty is stored as 0 and not as NULL.
            return (string)Db.Scalar("SELECT CONCAT(CATE_CD_NM, '/', IFNULL(PRNNO, '-')) FROM CODE_CATE WHERE CATE_CD = @p0", code);
        }

        [Fact]
        public void AddsFromTheMenuRefusesADuplicateAndChangesOneAfterSetData()
        {
            Db.Scalar("DELETE FROM CODE_CATE WHERE CATE_CD IN ('TQA', 'TQB')");
            // Searches every top menu's drop-down items for the category entry, taking the first
            // one whose text matches.
            ToolStripMenuItem item = Ui.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == "코드 분류 등록");
            // Set only at the end of the dialog handler. It proves the handler really ran, since a
            // dialog that never opened would skip every assert inside it.
            bool driven = false;
            using (Ui ui = new Ui())
            {
                ui.OnDialog<InsertCateForm>(f =>
                {
                    // 저장 with the code empty: the reason shown, the dialog stays open
                    Ui.Field<SimpleButton>(f, "simpleButton_Save").PerformClick();
                    // Assert.Single also checks that this refusal is the only message raised.
                    Assert.Equal("분류코드를 입력하십시오.", Assert.Single(ui.Messages));
                    Assert.True(f.Visible);
                    ui.Messages.Clear();

                    // 저장: saved, the fields cleared for the next entry, the dialog stays open
                    Type(f, "TQA", "시험분류", "7");
                    Ui.Field<SimpleButton>(f, "simpleButton_Save").PerformClick();
                    // A successful 저장 raises no message and only empties the fields.
                    Assert.Empty(ui.Messages);
                    Assert.Equal(new[] { "", "", "" }, Fields(f));
                    Assert.True(f.Visible);
                    Assert.Equal("시험분류/7", Row("TQA"));

                    // the same code again: the database's reason shown, the input kept, nothing changed
                    Type(f, "TQA", "다른이름", "8");
                    Ui.Field<SimpleButton>(f, "simpleButton_Save").PerformClick();
                    // The refusal comes from the duplicate-key check on save. The typed values
                    // stay so they can be corrected, and the stored row keeps its first name and
                    // print order.
                    Assert.Equal("이미 있는 분류코드입니다: TQA", Assert.Single(ui.Messages));
                    Assert.Equal(new[] { "TQA", "다른이름", "8" }, Fields(f));
                    Assert.Equal("시험분류/7", Row("TQA"));

                    // 저장후 닫기 with an empty print order
                    Type(f, "TQB", "둘째분류", "");
                    Ui.Field<SimpleButton>(f, "simpleButton_SaveClose").PerformClick();
                    driven = true;
                });
                // The click shows the dialog modally and returns only after the handler has
                // pressed 저장후 닫기.
                item.PerformClick();
            }
            Assert.True(driven);
            Assert.Equal("둘째분류/0", Row("TQB"));

            // setData: the code locked, only the name and print order change
            DataTable table = new DataTable();
            // PRNNO is typed int, like a row read from the table, so setData receives a number and
            // not a string.
            table.Columns.Add("CATE_CD"); table.Columns.Add("CATE_CD_NM"); table.Columns.Add("PRNNO", typeof(int));
            table.Rows.Add("TQA", "시험분류", 7);
            InsertCateForm form = new InsertCateForm();
            form.setData(table.Rows[0]);
            using (Ui ui = new Ui())
            {
                ui.OnDialog<InsertCateForm>(f =>
                {
                    Assert.Equal(new[] { "TQA", "시험분류", "7" }, Fields(f));
                    Assert.True(Ui.Field<TextEdit>(f, "textEdit_CATE_CD").ReadOnly);
                    Type(f, null, "바꾼분류", "3");
                    Ui.Field<SimpleButton>(f, "simpleButton_SaveClose").PerformClick();
                });
                // Closing through 저장후 닫기 ends ShowDialog with DialogResult.Yes.
                Assert.Equal(DialogResult.Yes, form.ShowDialog(Ui.Main));
                Assert.Empty(ui.Messages);
            }
            Assert.Equal("바꾼분류/3", Row("TQA"));
            // Exactly one TQA row remains, so the setData path updated the existing code and did
            // not insert a second one.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM CODE_CATE WHERE CATE_CD = 'TQA'"));
        }
    }
}
