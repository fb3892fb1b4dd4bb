using System;
using System.Windows.Forms;
using System.Threading;

namespace KeyTracker
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // prep for winforms
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Check for only one instance
            bool runFlag;
            // Named after the product so every instance shares one system-wide mutex; runFlag is
            // true only when this process created and owns it.
            Mutex keyTrackerMutex = new Mutex(true, Application.ProductName, out runFlag);

            // run the program if it is valid
            if (runFlag)
            {
                Application.Run(new MainForm());
                // Released on the same thread that created it, as a Mutex requires, once the main
                // form closes.
                keyTrackerMutex.ReleaseMutex();
            }
            else
            {
                // error message for second running instance
                string errorMessage = "KeyTracker is already running!";

                MessageBox.Show(errorMessage, "Key Tracker Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                // exit out of program
                Application.Exit();
            }
        }
    }
}
