/*
 * Enables visual styles and the default text rendering, then runs EvnoTix's MasterPage as the main
 * window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Sablon_Proje
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EvnoTix.MasterPage());
        }
    }
}
