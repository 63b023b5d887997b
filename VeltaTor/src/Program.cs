/*
 * Starts the editor only when no other copy holds the named mutex. It then runs a helper program
 * and waits for it to finish, so that the registry read that follows sees the value the helper
 * stored. That value is parsed into a shared setting before the main form runs.
 */
using CustomClass;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace VeltaTor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // createNew is false when another process already owns this name, so a second copy
            // exits before showing any window.
            Mutex mutex = new Mutex(true, "SakuraBarSuper6", out bool createNew);
            if (!createNew)
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string sparam = "DisplayRate";

            Process process = new Process();
            string targetProgram = Path.Combine(Application.StartupPath, "GetDisplayRate\\GetDisplayRate.exe");
            process.StartInfo.FileName = targetProgram;
            process.StartInfo.Arguments = $"\"{"Software\\Melvatec\\SakuraBarV8\\Labeler"}\" \"{sparam}\"";
            process.Start();
            process.WaitForExit();

            // If the value is missing, "1" is used. A non-numeric value makes float.Parse throw.
            RCommon.DisplayRate = float.Parse((string)RCommon.LoadRegistry("Software\\Melvatec\\SakuraBarV8\\Labeler", sparam, "1")!);
            Application.Run(new frmMain());
            mutex.ReleaseMutex();
        }
    }
}
