using System.Data;
using System.Windows.Forms;

namespace PublicLib
{
    /// <summary>
    /// 프로그램 공통 값
    /// </summary>
    public static class ConstClass
    {
        /// <summary>공통코드 (CATE_CD, GRP_CD, NO_CD, NO_CD_NM): 시작할 때 한 번 읽는다</summary>
        public static DataTable _DATA;

        /// <summary>로그인 사용자</summary>
        public static string _USR_ID = "";

        /// <summary>로그인 회사</summary>
        public static string _COMP_CD = "";

        /// <summary>메인 화면</summary>
        public static Form _MAIN;
    }
}
