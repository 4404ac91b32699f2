/*
 * Shows a plain window titled DeductionSpace with the puzzle icon, and Application.Run blocks
 * until that window closes.
 */
using System;
using System.Windows.Forms;

namespace DeductionSpace {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form { Text = "DeductionSpace", Icon = Properties.Resources.puzzle });
        }
    }
}
