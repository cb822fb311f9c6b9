/*
 * Holds process-wide state as public static fields that any code may read or overwrite, so a value
 * set in one place, tests included, is seen everywhere for the rest of the process. The string
 * fields other than fliveupurl start as null.
 */
namespace cytaro.talravio.bdsem.utils
{
    using System.Configuration;

    /// <summary>
    /// 程序共用参数；在线升级目录取自配置文件，其余由服务器的升级文件下发
    /// </summary>
    internal class SemParUtils
    {
        public static int log_id;//日志编号
        /// <summary>
        /// Read once, when the class is first used; null if the key is missing.
        /// </summary>
        public static string fliveupurl = ConfigurationManager.AppSettings["liveupurl"];//在线升级目录
        public static string baiDuAdUrl;
        public static string requestContentType;
        public static string fserverurl;
        public static string fweburl;//官网
        public static string fregurl;
        public static string fadurl;
        public static string fguideurl;
        public static string fquestionurl;
        public static int bdqiantai = 50;
        public static int TaioJiaZuiDiNO = 5;
        public static int updatePriceSleepTime = 200;
        public static int searchRankMinSleepTime = 100;
        public static int searchRankMaxSleepTime = 200;
        public static int baiduCodeSleepTime = 30000;
        public static int baiduAdPageCount = 5;
        public static int adjustThreadCount = 5;
    }
}
