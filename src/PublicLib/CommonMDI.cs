/*
 * Base form for screens hosted by MainForm, which fills m_MenuID and calls the five virtual
 * procedures from its toolbar; they do nothing until a screen overrides them. The constructor
 * builds shared grid editors that subclasses can attach to columns: numeric masks with zero to
 * four decimal places, a date editor and a check box storing Y or N. ExportExcelGrid is a
 * ready-made body for a screen's excelProc.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace PublicLib
{
    /// <summary>
    /// 메인 화면의 MDI 화면 공통: 메뉴 ID, 공통 편집기, 툴바에서 부르는 조회/신규/저장/삭제/엑셀
    /// </summary>
    public class CommonMDI : XtraForm
    {
        /// <summary>메인 화면이 화면을 열 때 넣어 준다</summary>
        public string m_MenuID = "";

        protected PersistentRepository m_Repository;
        protected RepositoryItemTextEdit m_Repository_N0;
        protected RepositoryItemTextEdit m_Repository_N1;
        protected RepositoryItemTextEdit m_Repository_N2;
        protected RepositoryItemTextEdit m_Repository_N3;
        protected RepositoryItemTextEdit m_Repository_N4;
        protected RepositoryItemDateEdit m_Repository_DT;
        protected RepositoryItemCheckEdit m_Repository_CheckYN;
        protected PopupMenu m_GridPopupMenu;
        protected BarManager m_BarManager;

        public CommonMDI()
        {
            m_Repository = new PersistentRepository();
            m_Repository_N0 = NumericItem("n0");
            m_Repository_N1 = NumericItem("n1");
            m_Repository_N2 = NumericItem("n2");
            m_Repository_N3 = NumericItem("n3");
            m_Repository_N4 = NumericItem("n4");
            m_Repository_DT = new RepositoryItemDateEdit();
            m_Repository_CheckYN = new RepositoryItemCheckEdit();
            // Bound to a string column, a cell holding Y shows ticked, and unticking it writes N.
            m_Repository_CheckYN.ValueChecked = "Y";
            m_Repository_CheckYN.ValueUnchecked = "N";
            m_GridPopupMenu = new PopupMenu();
            m_BarManager = new BarManager();
        }

        static RepositoryItemTextEdit NumericItem(string mask)
        {
            RepositoryItemTextEdit item = new RepositoryItemTextEdit();
            item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            item.Mask.EditMask = mask;
            // Cells that are not being edited show the mask format too, e.g. 1234.5 under n2 reads
            // 1,234.50 where commas group digits.
            item.Mask.UseMaskAsDisplayFormat = true;
            return item;
        }

        /// <summary>조회</summary>
        public virtual void searchProc() { }

        /// <summary>신규</summary>
        public virtual void newProc() { }

        /// <summary>저장</summary>
        public virtual void saveProc() { }

        /// <summary>삭제</summary>
        public virtual void deleteProc() { }

        /// <summary>엑셀</summary>
        public virtual void excelProc() { }

        /// <summary>
        /// 그리드를 저장 대화상자에서 고른 엑셀 파일로 내보낸다. isOpen이면 저장한 파일을 연다.
        /// </summary>
        public void ExportExcelGrid(GridControl grid, bool isOpen)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel 파일 (*.xlsx)|*.xlsx";
                dialog.DefaultExt = "xlsx";
                // The suggested file name is the screen caption, which MainForm sets from the menu
                // text.
                dialog.FileName = this.Text + ".xlsx";
                // Cancelling returns before the cursor changes, so there is nothing to restore.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;

                this.Cursor = Cursors.WaitCursor;
                grid.ExportToXlsx(dialog.FileName);
                this.Cursor = Cursors.Arrow;

                if (isOpen)
                {
                    // Opens the saved file by its path; a failure to open is caught below and
                    // shown like an export error.
                    Process.Start(dialog.FileName);
                }
            }
            catch (Exception err)
            {
                // Needed because an exception from the export skips the reset above.
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(err.Message);
            }
        }
    }
}
