/*
 * Builds the main window from the command-line arguments. It loads a volume when at least three
 * are given, hands the volume's histogram to the transfer-function editor, and deletes the volume
 * when the window closes.
 */
using System;
using System.Windows.Forms;
using CSGL12;

namespace Visualisierung_BSP1
{
    public partial class MainForm : Form
    {
        private GL gl = new GL();
        private VolumeData volume;

        // yArgs: DATEI BPV USEDBIT, fuer Dateien ohne Groessenangabe noch BREITE HOEHE TIEFE
        public MainForm(string[] yArgs)
        {
            InitializeComponent();
            // Six or more arguments give width, height and depth explicitly. Three to five use the
            // sizes stored in the file. With fewer, no volume is loaded and the editor's histogram
            // stays null.
            if (yArgs.Length >= 6)
            {
                volume = new VolumeData(yArgs[0], int.Parse(yArgs[1]), int.Parse(yArgs[2]),
                    UInt16.Parse(yArgs[3]), UInt16.Parse(yArgs[4]), UInt16.Parse(yArgs[5]), gl);
            }
            else if (yArgs.Length >= 3)
            {
                volume = new VolumeData(yArgs[0], int.Parse(yArgs[1]), int.Parse(yArgs[2]), gl);
            }
            if (volume != null)
            {
                transferFunction1.Histogram = volume.Histogram;
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (volume != null)
            {
                volume.Delete();
            }
        }
    }
}
