/*
 * Starts the Windows Forms application with visual styles, but refuses to run a second copy and
 * returns before the main form is created.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace view_brimeFen
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            String sProcName = Process.GetCurrentProcess().ProcessName;

            // The count includes this process, so more than one means another copy is running.
            if (Process.GetProcessesByName(sProcName).Length > 1)
            {
                MessageBox.Show("多重起動はできません。" + "\r" +
                	"\r" + "Multiple start-up is not possible." + "\r\n",
                    sProcName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Application.Run(new MainForm());
        }
    }
}
