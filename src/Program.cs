/*
 * Runs the diary type list form as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace rj
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmLBXQTQ());
        }
    }
}
