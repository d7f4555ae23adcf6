using System.Data;
using ClientLib.CommonService2;

namespace ClientLib
{
    /// <summary>
    /// 서비스 호출 공통
    /// </summary>
    public static class ClientClass
    {
        /// <summary>
        /// 파라미터 생성
        /// </summary>
        public static SerializedSqlParam CreateSqlParameter(string name, SqlDbType type, object value, ParameterDirection direction = ParameterDirection.Input, int size = 0)
        {
            return new SerializedSqlParam() { ParameterName = name, DbType = type, Value = value, Direction = direction, Size = size };
        }

        /// <summary>
        /// 조회: 첫 결과셋을 TableData로
        /// </summary>
        public static ResultData GetData(string procName, SerializedSqlParam[] parms)
        {
            return new CommonService2Client().GetData(procName, parms);
        }

        /// <summary>
        /// 저장: 출력 파라미터 값을 ResultValue로
        /// </summary>
        public static ResultData SetData(string procName, SerializedSqlParam[] parms)
        {
            return new CommonService2Client().SetData(procName, parms);
        }

        /// <summary>
        /// 테이블 저장: 각 테이블은 TableName의 임시 테이블로 전달
        /// </summary>
        public static ResultData SetTableData(string procName, ResultData[] tables, SerializedSqlParam[] parms)
        {
            return new CommonService2Client().SetTableData(procName, tables, parms);
        }
    }
}
