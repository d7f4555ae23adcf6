// Stand-in for the remote service CommonService2, which can't be had here (see README.md).
// It keeps the service's data contracts and runs each named stored procedure itself, on the
// MariaDB database that the connection string "CommonService2" in the program's App.config names.
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using MySqlConnector;

namespace ClientLib.CommonService2
{
    /// <summary>
    /// 서비스 호출 결과
    /// </summary>
    public class ResultData
    {
        public bool isError { get; set; }
        public string ResultValue { get; set; }
        public DataTable TableData { get; set; }
    }

    /// <summary>
    /// 프로시저 파라미터
    /// </summary>
    public class SerializedSqlParam
    {
        public string ParameterName { get; set; }
        public SqlDbType DbType { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; }
        public int Size { get; set; }
    }

    /// <summary>
    /// 서비스 클라이언트: 이름 붙은 프로시저를 실행한다.
    /// </summary>
    public class CommonService2Client
    {
        readonly string m_ConnectionString;

        public CommonService2Client()
            : this(ConfigurationManager.ConnectionStrings["CommonService2"].ConnectionString)
        {
        }

        public CommonService2Client(string connectionString)
        {
            m_ConnectionString = connectionString;
        }

        /// <summary>
        /// 첫 결과셋을 TableData로 돌려준다.
        /// </summary>
        public ResultData GetData(string procName, SerializedSqlParam[] parms)
        {
            return Run(procName, null, parms, true);
        }

        /// <summary>
        /// 출력 파라미터의 값을 ResultValue로 돌려준다.
        /// </summary>
        public ResultData SetData(string procName, SerializedSqlParam[] parms)
        {
            return Run(procName, null, parms, false);
        }

        /// <summary>
        /// 각 테이블을 TableName의 임시 테이블로 만든 뒤 프로시저를 실행한다.
        /// </summary>
        public ResultData SetTableData(string procName, ResultData[] tables, SerializedSqlParam[] parms)
        {
            return Run(procName, tables, parms, false);
        }

        ResultData Run(string procName, ResultData[] tables, SerializedSqlParam[] parms, bool read)
        {
            ResultData result = new ResultData();
            try
            {
                using (MySqlConnection conn = new MySqlConnection(m_ConnectionString))
                {
                    conn.Open();
                    if (tables != null)
                    {
                        foreach (ResultData table in tables)
                        {
                            if (table != null && table.TableData != null) CreateTempTable(conn, table.TableData);
                        }
                    }

                    using (MySqlCommand cmd = new MySqlCommand(procName, conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        foreach (SerializedSqlParam p in parms ?? new SerializedSqlParam[0])
                        {
                            MySqlParameter mp = cmd.Parameters.AddWithValue(p.ParameterName, ToDbValue(p.Value));
                            mp.Direction = p.Direction;
                            if (p.Size > 0) mp.Size = p.Size;
                        }

                        if (read)
                        {
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                result.TableData = ReadTable(reader);
                            }
                        }
                        else
                        {
                            cmd.ExecuteNonQuery();
                        }

                        MySqlParameter output = cmd.Parameters.Cast<MySqlParameter>()
                            .FirstOrDefault(x => x.Direction == ParameterDirection.Output || x.Direction == ParameterDirection.InputOutput);
                        if (output != null) result.ResultValue = output.Value == DBNull.Value ? "" : Convert.ToString(output.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                result.isError = true;
                result.ResultValue = ex.Message;
            }
            return result;
        }

        static object ToDbValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is char) return value.ToString();
            return value;
        }

        /// <summary>
        /// 결과셋을 제약 없는 DataTable로 읽는다 (화면에서 편집하고 행을 추가할 수 있게).
        /// </summary>
        static DataTable ReadTable(MySqlDataReader reader)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
            }
            object[] values = new object[reader.FieldCount];
            table.BeginLoadData();
            while (reader.Read())
            {
                reader.GetValues(values);
                table.LoadDataRow(values, true);
            }
            table.EndLoadData();
            return table;
        }

        static void CreateTempTable(MySqlConnection conn, DataTable table)
        {
            string name = Quote(table.TableName);
            StringBuilder ddl = new StringBuilder("CREATE TEMPORARY TABLE " + name + " (");
            for (int i = 0; i < table.Columns.Count; i++)
            {
                DataColumn col = table.Columns[i];
                ddl.Append(i == 0 ? "" : ", ").Append(Quote(col.ColumnName)).Append(' ').Append(SqlType(col.DataType));
            }
            ddl.Append(")");
            using (MySqlCommand cmd = new MySqlCommand("DROP TEMPORARY TABLE IF EXISTS " + name, conn)) cmd.ExecuteNonQuery();
            using (MySqlCommand cmd = new MySqlCommand(ddl.ToString(), conn)) cmd.ExecuteNonQuery();

            string insert = "INSERT INTO " + name + " VALUES ("
                + string.Join(", ", Enumerable.Range(0, table.Columns.Count).Select(i => "@p" + i)) + ")";
            foreach (DataRow row in table.Rows)
            {
                using (MySqlCommand cmd = new MySqlCommand(insert, conn))
                {
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        object value = row.RowState == DataRowState.Deleted ? row[i, DataRowVersion.Original] : row[i];
                        cmd.Parameters.AddWithValue("@p" + i, value ?? DBNull.Value);
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }

        static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        static string SqlType(Type type)
        {
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte)) return "BIGINT";
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) return "DECIMAL(28,8)";
            if (type == typeof(DateTime)) return "DATETIME";
            return "TEXT";
        }
    }
}
