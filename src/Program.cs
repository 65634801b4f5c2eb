using System;
using System.Windows.Forms;

namespace Visualisierung_BSP1
{
    static class Program
    {
        /// Aufruf: Programm [DATEI BPV USEDBIT [BREITE HOEHE TIEFE]]
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
