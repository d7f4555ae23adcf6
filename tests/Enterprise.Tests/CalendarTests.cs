/*
 * Tests the company holiday rules and the yearly work calendar built from them, all for company
 * 02. Each test drives a real screen the way a user would, by opening it through Ui.Open, picking
 * the company and year, clicking and editing grid cells and calling the screen's save, new and
 * delete procedures. It then checks the messages the screen raised and reads the stored rows back
 * through Db. The MMDD rules 0717 and 1111 are removed before and after by the Mine statement. The
 * calendar tests also rebuild company 02's 2025 calendar, either through the screen or through the
 * CreateWorkday procedure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using SELLAVEL;
using Xunit;

namespace Enterprise.Tests
{
    // Company 02 only; the rules 0717 and 1111 are this file's own.
    public class CalendarTests
    {
        /// <summary>
        /// Removes only the two rules these tests add. It runs at the start of a test as well as at
        /// the end, so a run that stopped before its final delete does not leave a duplicate rule
        /// behind for the next run.
        /// </summary>
        const string Mine = "DELETE FROM COMP_HOLIDAY WHERE COMP_CD = '02' AND MMDD IN ('0717', '1111')";

        /// <summary>
        /// Reads one company 02 rule as solar flag, solar name, lunar flag, lunar name, days before
        /// and days after, joined with '|'. CONCAT_WS drops NULL arguments, so the IFNULL calls
        /// keep empty names in their slots, as in "N||Y|시험음력|2|0". When no row matches,
        /// Convert.ToString turns the missing scalar into "", which is what a deleted rule is
        /// checked against.
        /// </summary>
        static string Rule(string mmdd)
        {
            return Convert.ToString(Db.Scalar("SELECT CONCAT_WS('|', SOLAR_YN, IFNULL(SOLAR_NM, ''), LUNAR_YN, IFNULL(LUNAR_NM, ''), LUNAR_PRE_DD, LUNAR_NEXT_DD)"
                                              + " FROM COMP_HOLIDAY WHERE COMP_CD = '02' AND MMDD = @p0", mmdd));
        }

        /// <summary>
        /// Reads one calendar day as holiday flag, holiday name and working-day number. A holiday
        /// has no number, so it reads like "Y|창립기념일|" with an empty last slot, and a working day
        /// reads like "N||8".
        /// </summary>
        static string Day(string date)
        {
            return Convert.ToString(Db.Scalar("SELECT CONCAT_WS('|', HOL_YN, IFNULL(HOL_NM, ''), IFNULL(WORK_CNT, '')) FROM WORK_CALENDAR WHERE COMP_CD = '02' AND WORK_DAY = @p0", date));
        }

        /// <summary>
        /// Finds the first grid row whose column equals the value. Equals compares by type, so a
        /// string MMDD such as "0717" must be passed as a string. First throws if no row matches,
        /// which fails the test.
        /// </summary>
        static int Find(BandedGridView view, string field, object value)
        {
            return Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)[field].Equals(value));
        }

        // The grid row of a 2025 date (rows in date order)
        static DataRow Row(BandedGridView view, int month, int day)
        {
            // The calendar grid holds one row per day in date order from 1 January, so the row
            // index is DayOfYear - 1. For example, 25 July 2025 is day 206 and sits in row 205.
            DataRow row = view.GetDataRow(new DateTime(2025, month, day).DayOfYear - 1);
            // Confirms that the grid really starts on 1 January with no gaps, so that a wrong row
            // is never asserted on silently.
            Assert.Equal(new DateTime(2025, month, day), row["WORK_DAY"]);
            return row;
        }

        [Fact]
        public void HolidayManagerAddsChangesAndDeletesACompanysRules()
        {
            Db.Scalar(Mine);
            using (Ui ui = new Ui())
            {
                // Company 02 starts with eight solar rules. The list below is in MMDD order, which
                // is also the order the grid comes back in after a save.
                HolidayManager screen = Ui.Open(new HolidayManager(), "M1020");
                Ui.Field<LookUpEdit>(screen, "lookUpEdit_COMP_CD").EditValue = "02";
                GridControl grid = Ui.Field<GridControl>(screen, "gridControl_Main");
                BandedGridView view = Ui.Field<BandedGridView>(screen, "bandedGridView_Main");
                Assert.Equal(new[] { "0101", "0301", "0501", "0505", "0606", "0815", "1003", "1225" },
                             Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["MMDD"]));

                // a new row without MMDD, then a day the solar calendar lacks: both refused, nothing saved
                screen.newProc();
                // newProc focuses the row it adds. That row already carries the chosen company and
                // a solar flag of Y before anything is typed.
                int row = view.FocusedRowHandle;
                Assert.Equal("02", view.GetDataRow(row)["COMP_CD"]);
                Assert.Equal("Y", view.GetDataRow(row)["SOLAR_YN"]);
                screen.saveProc();
                // The value is typed with a hyphen, but the refusal message shows 0230, so MMDD is
                // checked without the hyphen and 30 February is rejected.
                grid.Table.EditCell(row, "MMDD", "02-30");
                screen.saveProc();
                Assert.Equal(new[] { "월일은 필수입력입니다. 누락된 항목이 있습니다.", "양력에 없는 월일입니다: 0230" }, ui.Messages);
                // Both failed saves together leave the count at the eight seeded rules.
                Assert.Equal(8L, Db.Scalar("SELECT COUNT(*) FROM COMP_HOLIDAY WHERE COMP_CD = '02'"));

                // The row that was refused is reused and now gets a valid date.
                grid.Table.EditCell(row, "MMDD", "07-17");
                grid.Table.EditCell(row, "SOLAR_NM", "제헌절");
                screen.newProc();
                row = view.FocusedRowHandle;
                grid.Table.EditCell(row, "MMDD", "11-11");
                // ClickCell on a flag column toggles it. This turns the solar flag from its
                // default Y to N, and the lunar flag from N to Y.
                grid.Table.ClickCell(row, "SOLAR_YN");
                grid.Table.ClickCell(row, "LUNAR_YN");
                grid.Table.EditCell(row, "LUNAR_NM", "시험음력");
                grid.Table.EditCell(row, "LUNAR_PRE_DD", "2");
                // Commits the value still open in the cell editor, so that the save sees
                // LUNAR_PRE_DD.
                view.PostEditor();
                screen.saveProc();
                Assert.Equal("저장 완료", ui.Messages.Last());
                Assert.Equal("Y|제헌절|N||0|0", Rule("0717"));
                Assert.Equal("N||Y|시험음력|2|0", Rule("1111"));
                // After the save the grid is reloaded in MMDD order. 0717 lands between 0606 and
                // 0815, which puts it at index 5.
                Assert.Equal(10, view.RowCount);
                Assert.Equal("0717", view.GetDataRow(5)["MMDD"]);

                // change one, delete the other
                row = Find(view, "MMDD", "0717");
                // Changing the name, turning lunar on and setting three days after are all edits
                // to one row, so they must all arrive in a single save.
                grid.Table.EditCell(row, "SOLAR_NM", "제헌절 휴무");
                grid.Table.ClickCell(row, "LUNAR_YN");
                grid.Table.EditCell(row, "LUNAR_NEXT_DD", "3");
                grid.Table.ClickCell(Find(view, "MMDD", "1111"), "MMDD");
                // deleteProc removes the focused row, here 1111, from the grid at once. The
                // database keeps it until the next saveProc, which writes the change and the
                // delete together.
                screen.deleteProc();
                Assert.Equal(9, view.RowCount);
                screen.saveProc();
                Assert.Equal("저장 완료", ui.Messages.Last());
                Assert.Equal("Y|제헌절 휴무|Y||0|3", Rule("0717"));
                // An empty result means the 1111 rule is gone from the table.
                Assert.Equal("", Rule("1111"));
                Assert.Equal(9, view.RowCount);
                screen.Close();
            }
            Db.Scalar(Mine);
        }

        [Fact]
        public void WorkdayManagerGeneratesAYearFromSundaysSaturdaysAndSolarAndLunarRules()
        {
            Db.Scalar(Mine);
            // Clears company 02's 2025 calendar so the screen starts with nothing to show for that
            // year.
            Db.Scalar("DELETE FROM WORK_CALENDAR WHERE COMP_CD = '02' AND WORK_DAY BETWEEN '2025-01-01' AND '2025-12-31'");
            // The scripted "No" answers the first confirmation. The messages and counts below show
            // that the second confirmation went ahead.
            using (Ui ui = new Ui().Answer("No"))
            {
                WorkdayManager screen = Ui.Open(new WorkdayManager(), "M1030");
                ComboBoxEdit yy = Ui.Field<ComboBoxEdit>(screen, "comboBoxEdit_YY");
                // The year box starts on the current year, and the test then switches it to 2025.
                Assert.Equal(DateTime.Now.Year.ToString(), yy.Text);
                Ui.Field<LookUpEdit>(screen, "lookUpEdit_COMP_CD").EditValue = "02";
                yy.SelectedIndex = yy.Properties.Items.IndexOf("2025");
                GridControl grid = Ui.Field<GridControl>(screen, "gridControl_Main");
                BandedGridView view = Ui.Field<BandedGridView>(screen, "bandedGridView_Main");
                Assert.Equal(0, view.RowCount);

                // the 1st and 3rd Saturdays are working days
                CheckedListBoxControl saturdays = Ui.Field<CheckedListBoxControl>(screen, "checkedListBoxControl_Saturday");
                // Items 0 and 2 are the 1st and 3rd Saturdays. Checking them marks those Saturdays
                // as working days, and every other Saturday becomes a holiday.
                saturdays.SetItemChecked(0, true);
                saturdays.SetItemChecked(2, true);
                SimpleButton create = Ui.Field<SimpleButton>(screen, "simpleButton_Create");
                create.PerformClick();
                // The first click was declined, so nothing was written for 2025.
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM WORK_CALENDAR WHERE COMP_CD = '02' AND YEAR(WORK_DAY) = 2025"));
                create.PerformClick();
                Assert.Equal(new[] { "작업달력을 생성하시겠습니까?", "작업달력을 생성하시겠습니까?", "생성 완료" }, ui.Messages);
                Assert.Equal(365, view.RowCount);

                // Formats a grid day as lunar date, week number, weekday, holiday flag, holiday
                // name and working-day number. A DBNull number joins as an empty slot.
                Func<int, int, string> day = (m, d) =>
                {
                    DataRow r = Row(view, m, d);
                    return string.Join("|", r["LUNAR_DAY"], r["WEEK"], r["DAY_WEEK"], r["HOL_YN"], r["HOL_NM"], r["WORK_CNT"]);
                };
                // The week number moves to 2 on Sunday 5 January, so weeks start on Sunday.
                Assert.Equal("12-02|1|수|Y|신정|", day(1, 1));
                Assert.Equal("12-03|1|목|N||1", day(1, 2));
                Assert.Equal("12-05|1|토|N||3", day(1, 4));           // 1st Saturday works
                Assert.Equal("12-06|2|일|Y|일요일|", day(1, 5));
                Assert.Equal("12-12|2|토|Y|토요휴무|", day(1, 11));    // 2nd Saturday off
                // Worked example: 2 to 4 January count as 1 to 3, 6 to 10 January as 4 to 8, 13 to
                // 17 January as 9 to 13, and the 3rd Saturday, 18 January, is 14. Sundays and the
                // 2nd Saturday get no number.
                Assert.Equal("12-19|3|토|N||14", day(1, 18));          // 3rd Saturday works
                Assert.Equal("12-28|5|월|N||20", day(1, 27));
                // The lunar new-year rule covers the day itself plus one day before and one after,
                // which gives 28 to 30 January. Working day 21 then follows on 31 January.
                Assert.Equal("12-29|5|화|Y|설날|", day(1, 28));        // 설날 (lunar 1-1) with a day before and after
                Assert.Equal("01-01|5|수|Y|설날|", day(1, 29));
                Assert.Equal("01-02|5|목|Y|설날|", day(1, 30));
                Assert.Equal("01-03|5|금|N||21", day(1, 31));
                Assert.Equal("03-01|13|토|Y|토요휴무|", day(3, 29));    // 5th Saturday off
                Assert.Equal("08-14|41|일|Y|추석|", day(10, 5));        // 추석 2025-10-06, lunar 8-15
                Assert.Equal("08-16|41|화|Y|추석|", day(10, 7));
                // A lunar date inside a leap month is stored with the prefix shown.
                Assert.Equal("윤06-01", Row(view, 7, 25)["LUNAR_DAY"]);

                // the working days are numbered 1, 2, 3… in date order, holidays have none
                int n = 0;
                for (int i = 0; i < view.RowCount; i++)
                {
                    DataRow r = view.GetDataRow(i);
                    // Holidays must have DBNull and working days must run 1, 2, 3 and so on with
                    // no gaps. The stored number is converted with Convert.ToInt32 so the
                    // comparison does not depend on the column's numeric type.
                    Assert.Equal((string)r["HOL_YN"] == "Y" ? DBNull.Value : (object)++n, r["WORK_CNT"] is DBNull ? DBNull.Value : (object)Convert.ToInt32(r["WORK_CNT"]));
                }
                // The whole of 2025 has 272 working days under this rule set.
                Assert.Equal(272, n);

                // holidays red and bold in the date and weekday cells
                DataGridViewCellStyle off = grid.Table.Rows[0].Cells[0].Style, on = grid.Table.Rows[1].Cells[0].Style;
                Assert.Equal(Color.Red, off.ForeColor);
                Assert.True(off.Font.Bold);
                Assert.Equal(Color.Red, grid.Table.Rows[0].Cells[3].Style.ForeColor);
                Assert.NotEqual(Color.Red, on.ForeColor);
                screen.Close();
            }

            // a year past the lunar data: no lunar dates, no lunar holidays
            Db.Scalar("CALL CreateWorkday('02', '2052', 'N', 'N', 'N', 'N', 'N', 'test')");
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM WORK_CALENDAR WHERE COMP_CD = '02' AND YEAR(WORK_DAY) = 2052 AND (LUNAR_DAY IS NOT NULL OR HOL_NM LIKE '%설날%')"));
            Assert.Equal("Y|신정|", Day("2052-01-01"));
        }

        [Fact]
        public void WorkdayManagerStepsTheYearAndSavesAChangedHolidayWithWorkdaysNumberedAgain()
        {
            Db.Scalar(Mine);
            // The counts asserted below match a 2025 calendar with the 1st and 3rd Saturdays
            // working, as in the previous test. 2026 exists only so that the year can be stepped
            // to it.
            Db.Scalar("CALL CreateWorkday('02', '2025', 'Y', 'N', 'Y', 'N', 'N', 'test')");
            Db.Scalar("CALL CreateWorkday('02', '2026', 'N', 'N', 'N', 'N', 'N', 'test')");
            using (Ui ui = new Ui())
            {
                WorkdayManager screen = Ui.Open(new WorkdayManager(), "M1030");
                Ui.Field<LookUpEdit>(screen, "lookUpEdit_COMP_CD").EditValue = "02";
                ComboBoxEdit yy = Ui.Field<ComboBoxEdit>(screen, "comboBoxEdit_YY");
                yy.SelectedIndex = yy.Properties.Items.IndexOf("2025");
                GridControl grid = Ui.Field<GridControl>(screen, "gridControl_Main");
                BandedGridView view = Ui.Field<BandedGridView>(screen, "bandedGridView_Main");
                SimpleButton prev = Ui.Field<SimpleButton>(screen, "simpleButton_Prev"), next = Ui.Field<SimpleButton>(screen, "simpleButton_Next");

                // Next and Prev change the year box and reload the grid, as the first row's date
                // shows.
                next.PerformClick();
                Assert.Equal("2026", yy.Text);
                Assert.Equal(new DateTime(2026, 1, 1), view.GetDataRow(0)["WORK_DAY"]);
                prev.PerformClick();
                Assert.Equal("2025", yy.Text);
                Assert.Equal(new DateTime(2025, 1, 1), view.GetDataRow(0)["WORK_DAY"]);

                // 2025-01-02 (working day 1) becomes a holiday, Saturday 2025-01-11 a working day
                grid.Table.ClickCell(1, "HOL_YN");
                grid.Table.EditCell(1, "HOL_NM", "창립기념일");
                grid.Table.ClickCell(10, "HOL_YN");
                grid.Table.EditCell(10, "HOL_NM", "");
                view.PostEditor();
                // The red holiday colour follows the edited flag before anything is saved.
                Assert.Equal(Color.Red, grid.Table.Rows[1].Cells[0].Style.ForeColor);
                Assert.NotEqual(Color.Red, grid.Table.Rows[10].Cells[0].Style.ForeColor);
                screen.saveProc();
                Assert.Equal("저장 완료", ui.Messages.Last());
                Assert.Equal("Y|창립기념일|", Day("2025-01-02"));
                Assert.Equal("N||1", Day("2025-01-03"));
                // Renumbered after the save: 3 January is 1, Saturday 4 January is 2, 6 to 10
                // January are 3 to 7, and 11 January becomes 8. 31 January stays 21 because one
                // holiday was added and one removed.
                Assert.Equal("N||8", Day("2025-01-11"));
                Assert.Equal("N||21", Day("2025-01-31"));
                // The save also reloads the grid, so the grid shows the new numbers as well as the
                // table.
                Assert.Equal(1, Convert.ToInt32(Row(view, 1, 3)["WORK_CNT"]));   // the grid came back renumbered
                screen.saveProc();
                // A second save with nothing edited is refused with the no-change message.
                Assert.Equal("변경된 내용이 없습니다.", ui.Messages.Last());

                // the year list stops at its first year
                yy.SelectedIndex = 0;
                // Prev at the first entry of the year list leaves the year on that entry, 2010.
                prev.PerformClick();
                Assert.Equal("2010", yy.Text);
                screen.Close();
            }
        }
    }
}
