/*
 * Conversion and binding helpers shared by the screens. isNull treats null, DBNull and text that
 * is blank after trimming as empty, and toStr, toInt and isEqual build on it, so they all handle
 * those three cases alike. LookupTable copies the value and display columns of a DataTable or
 * DataView into a new table, optionally headed by a 전체 row with an empty value, for either
 * SetLookup overload to bind. GetDataTable turns a table's pending edits into rows tagged ADD, MOD
 * or DEL.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace PublicLib
{
    /// <summary>
    /// 공통 함수
    /// </summary>
    public static class UtilClass
    {
        /// <summary>
        /// null, DBNull, 빈 문자열이면 true
        /// </summary>
        public static bool isNull(object value)
        {
            // Zero is not empty: 0 gives "0", so only blank text counts.
            return value == null || value == DBNull.Value || value.ToString().Trim() == "";
        }

        /// <summary>
        /// 문자열로 (값이 없으면 기본값)
        /// </summary>
        public static string toStr(object value, string defaultValue)
        {
            // The text is returned untrimmed; only the emptiness test trims.
            return isNull(value) ? defaultValue : value.ToString();
        }

        /// <summary>
        /// 정수로 (숫자가 아니면 0)
        /// </summary>
        public static int toInt(object value)
        {
            int result;
            // Parses integer text only: "12" gives 12, while "3.5", "1,200" or a value too large
            // for int fail and give 0.
            return int.TryParse(toStr(value, "").Trim(), out result) ? result : 0;
        }

        /// <summary>
        /// 두 값을 문자열로 비교
        /// </summary>
        public static bool isEqual(object value1, object value2)
        {
            return toStr(value1, "") == toStr(value2, "");
        }

        /// <summary>
        /// LookUpEdit 바인딩: 첫 행이 선택된다. addAll이면 값이 빈 "전체"가 맨 앞에 온다.
        /// </summary>
        public static void SetLookup(LookUpEdit editor, object data, string valueMember, string displayMember, bool showHeader, bool addAll, bool addNull)
        {
            DataTable table = LookupTable(data, valueMember, displayMember, addAll);
            editor.Properties.ValueMember = valueMember;
            editor.Properties.DisplayMember = displayMember;
            editor.Properties.DataSource = table;
            // With addAll the first row is the 전체 row, so the editor starts on an empty value.
            editor.EditValue = table.Rows.Count > 0 ? table.Rows[0][valueMember] : null;
        }

        /// <summary>
        /// 그리드 RepositoryItemLookUpEdit 바인딩
        /// </summary>
        public static void SetLookup(RepositoryItemLookUpEdit editor, object data, string valueMember, string displayMember, bool showHeader, bool addAll, bool addNull)
        {
            editor.ValueMember = valueMember;
            editor.DisplayMember = displayMember;
            editor.DataSource = LookupTable(data, valueMember, displayMember, addAll);
        }

        static DataTable LookupTable(object data, string valueMember, string displayMember, bool addAll)
        {
            // Any other type of data makes the cast throw; through a view, its filter and sort
            // decide which rows are copied and in what order.
            DataView view = data as DataView ?? ((DataTable)data).DefaultView;
            DataTable table = new DataTable();
            table.Columns.Add(valueMember, view.Table.Columns[valueMember].DataType);
            table.Columns.Add(displayMember, view.Table.Columns[displayMember].DataType);
            if (addAll)
            {
                table.Rows.Add("", "전체");
            }
            foreach (DataRowView row in view)
            {
                table.Rows.Add(row[valueMember], row[displayMember]);
            }
            return table;
        }

        /// <summary>
        /// 변경된 행만 골라 지정한 컬럼과 ROW_STATUS(ADD, MOD, DEL)로 돌려준다.
        /// 삭제된 행은 withDeleted일 때만, 원래 값으로 들어간다.
        /// </summary>
        public static DataTable GetDataTable(DataTable source, bool withDeleted, params string[] columns)
        {
            DataTable result = new DataTable();
            foreach (string column in columns)
            {
                // A column name missing from source makes this line throw.
                result.Columns.Add(column, source.Columns[column].DataType);
            }
            result.Columns.Add("ROW_STATUS", typeof(string));

            foreach (DataRow row in source.Rows)
            {
                string status;
                DataRowVersion version = DataRowVersion.Current;
                switch (row.RowState)
                {
                    case DataRowState.Added: status = "ADD"; break;
                    case DataRowState.Modified: status = "MOD"; break;
                    case DataRowState.Deleted:
                        if (!withDeleted) continue;
                        status = "DEL";
                        // A deleted row has no current version, so reading it that way would
                        // throw.
                        version = DataRowVersion.Original;
                        break;
                    // Unchanged rows are skipped, so after AcceptChanges the result is empty; e.g.
                    // one added, one edited, one unchanged and one deleted row with withDeleted
                    // false give two rows, ADD and MOD.
                    default: continue;
                }

                DataRow newRow = result.NewRow();
                foreach (string column in columns)
                {
                    newRow[column] = row[column, version];
                }
                newRow["ROW_STATUS"] = status;
                result.Rows.Add(newRow);
            }
            return result;
        }
    }
}
