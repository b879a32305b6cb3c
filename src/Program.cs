/*
 * Runs the application as a single instance guarded by a named mutex. The process that takes the
 * mutex runs Form1 and releases the mutex when the form closes. A later launch looks for another
 * running copy of the same executable, restores and activates its window, and only shows the
 * already-running message when none is found.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace B100XTest
{
    static class Program
    {
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Created without initial ownership; WaitOne(0) below tries to take it without
            // waiting, so a second launch fails at once.
            Mutex cMutex = new Mutex(false, "B100XApp");

            if (cMutex.WaitOne(0, false))
            {
                //		アプリケーションを起動します。
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());

                //	ミューテックスを解除
                cMutex.ReleaseMutex();
            }
            else
            {
                bool flag = false;

                Process currentProc = Process.GetCurrentProcess();
                Process[] procs = Process.GetProcessesByName(currentProc.ProcessName);

                foreach (Process proc in procs)
                {
                    if (proc.Id == currentProc.Id) { continue; }
                    // Processes with the same name but a different executable path are skipped.
                    if (proc.MainModule.FileName != currentProc.MainModule.FileName) { continue; }
                    if (IsIconic(proc.MainWindowHandle)) ShowWindow(proc.MainWindowHandle, 1);   //最小化だった場合は元の大きさに戻す

                    SetForegroundWindow(proc.MainWindowHandle);      //指定のウィンドウをアクティブにする
                    flag = true;

                    break;

                }
                if (flag == false) MessageBox.Show("アプリケーションは既に起動しています。");
            }
            cMutex.Close();

        }

    }
}
