/*
 * Starts the application only if no other copy is running. Main asks IsAlreadyRunning whether
 * another process has the current process name; if so it shows a message box and returns,
 * otherwise it sets up visual styles and runs Form_Main. IsAlreadyRunning also counts copies
 * hosted under Mono, which IsCopyUnderMono finds by their loaded modules.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace App.Activation
{
    /// <summary>
    /// メイン
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (IsAlreadyRunning(Process.GetCurrentProcess().ProcessName))
            {
                MessageBox.Show(AppStrings.A(), AppStrings.a(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Application.EnableVisualStyles();
            // This has to run before the first window is created, so it stays ahead of
            // Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Remote_Controller.Forms.Form_Main(null, false));
        }
        /// <summary>
        /// プロセスの重複起動チェック
        /// </summary>
        /// <param name="processName">重複をチェックするアプリケーションの名称</param>
        static bool IsAlreadyRunning(string processName)
        {
            var processes = Process.GetProcesses();
            var count = 0;

            foreach (var process in processes)
            {
                // The current process is in this list too, so a lone instance counts itself once.
                if (process.ProcessName == processName || IsCopyUnderMono(process, processName))
                {
                    count++;
                }
                // One match is the caller itself; a second means another copy, e.g. counts 1 then
                // 2 return true at once.
                if (count > 1)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Mono はほかのプロセスをランタイムの名前 (mono-sgen) で返すので、読み込まれたモジュールで判定する
        /// </summary>
        static bool IsCopyUnderMono(Process process, string processName)
        {
            try
            {
                // Thanks to &&, Modules is read only for processes whose name starts with "mono";
                // they match when a module is named processName plus ".exe".
                return process.ProcessName.StartsWith("mono")
                    && process.Modules.Cast<ProcessModule>().Any(module => module.ModuleName == processName + ".exe");
            }
            catch (Exception)
            {
                return false; // 終了した、または読めないプロセス
            }
        }
    }
}
