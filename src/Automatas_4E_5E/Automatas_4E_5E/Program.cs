/*
 * Starts the Windows Forms app, applying rendering settings, then runs an Automatas form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Automatas_4E_5E
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // These settings must run before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Automatas());
        }
    }
}
