/*
 * Starts the Windows Forms application, shows a message instead if a process with the same name is
 * already running, and otherwise runs mainGUI with true when "-P" appears among the arguments.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace InterfacePotence
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // The count includes this process, so more than one means another copy is running.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show("L'application INTERFACE POTENCE NEWTON est déjà lancée !");
            }
            else
            {
                int index = Array.IndexOf(Args, "-P");
                Application.Run(new mainGUI(index >= 0));
            }
        }
    }
}
