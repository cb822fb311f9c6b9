/*
 * At startup, asks the update service for a directory of new files and, if it returns one, starts
 * the updater beside the executable with that directory as the argument.
 */
namespace cytaro.talravio.bdsem
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using cytaro.talravio.bdsem.service;

    internal static class Program
    {
        /// <summary>
        /// 启动时在线升级；"bdsem.exe check" 为手动检查更新
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Only an exact, case-sensitive first argument "check" selects check type 1; no
            // arguments or any other text gives 0.
            int checkType = (args.Length > 0 && "check".Equals(args[0])) ? 1 : 0;
            SemLiveUpdateService liveUpdateService = new SemLiveUpdateService();
            liveUpdateService.checkSrvPar();
            string liveUpdateDir = liveUpdateService.checkLiveUpdate(Application.ProductVersion, 1, checkType);
            if (liveUpdateDir != null)
            {
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cytaroliveupdate.exe"), liveUpdateDir);
            }
        }
    }
}
