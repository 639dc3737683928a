/*
 * Starts the Windows Forms application and passes the first command-line argument to the main form
 * as a configuration file path, or null when no argument is given.
 */
using System;
using System.Windows.Forms;

namespace TREX_2G_Programmer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            String configFile = null;
            if (args.Length > 0)
                configFile = args[0];
            Application.Run(new MainForm(configFile));
        }
    }
}
