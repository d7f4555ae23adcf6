using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using ClientLib;
using ClientLib.CommonService2;
using PublicLib;

namespace SELLAVEL
{
    static class Program
    {
        /// <summary>
        /// 프로그램 시작
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 이벤트 처리 중 잡히지 않은 오류는 메시지로 보여 준다.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                MessageBox.Show(e.Exception.Message);
            };

            MainForm main = Start();
            if (main != null) Application.Run(main);
        }

        /// <summary>
        /// 로그인 대신 App.config의 사용자와 회사를 쓰고, 공통코드를 읽어 메인 화면을 만든다.
        /// 데이터베이스에 닿지 못하면 메시지를 보이고 null을 돌려준다.
        /// </summary>
        internal static MainForm Start()
        {
            ConstClass._USR_ID = ConfigurationManager.AppSettings["USR_ID"];
            ConstClass._COMP_CD = ConfigurationManager.AppSettings["COMP_CD"];

            ResultData rd = ClientClass.GetData("GetCodeInfoList", new SerializedSqlParam[0]);
            if (rd.isError)
            {
                MessageBox.Show(rd.ResultValue);
                return null;
            }
            ConstClass._DATA = rd.TableData;

            MainForm main = new MainForm();
            ConstClass._MAIN = main;
            return main;
        }
    }
}
