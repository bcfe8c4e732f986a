/*
 * Starts the program: the main window runs the message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Priretra
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
