using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Visualisierung_BSP1
{
    /// Editor der Transferfunktion: zeigt das Histogramm des Volumens und darunter den Farbverlauf,
    /// den seine Farbpicker ergeben, und gibt die Maus an die Picker weiter.
    public partial class TransferFunction : UserControl
    {
        // Hoehe des Farbverlaufs am unteren Rand; darueber liegt das Histogramm.
        private const int RampHeight = 20;

        // Nach Histogrammposition geordnet
        private List<TFcolorPicker> pickers = new List<TFcolorPicker>();
        private TFpicker dragged;

        //Histogramdaten, ein Eintrag je Abtastwert
        public int[] Histogram
        {
            get;
            set;
        }

        public TransferFunction()
        {
            InitializeComponent();
            pickers.Add(new TFcolorPicker(this, 0f, Color.Black));
            pickers.Add(new TFcolorPicker(this, 1f, Color.White));
        }

        public void removePicker(TFcolorPicker yPicker)
        {
            pickers.Remove(yPicker);
        }

        private void changed()
        {
            pickers.Sort();
            Invalidate();
        }

        // Farbe des Verlaufs an der Position yPos: linear zwischen den benachbarten Pickern,
        // vor dem ersten und hinter dem letzten deren Farbe.
        private Color colorAt(float yPos)
        {
            if (pickers.Count == 0) return BackColor;
            int i = pickers.FindIndex(p => p.HistPos >= yPos);
            if (i < 0) return pickers[pickers.Count - 1].Color;
            if (i == 0) return pickers[0].Color;
            Color a = pickers[i - 1].Color, b = pickers[i].Color;
            float t = (yPos - pickers[i - 1].HistPos) / (pickers[i].HistPos - pickers[i - 1].HistPos);
            return Color.FromArgb((int)(a.R + t * (b.R - a.R)), (int)(a.G + t * (b.G - a.G)), (int)(a.B + t * (b.B - a.B)));
        }

        private TFcolorPicker pickerAt(MouseEventArgs e)
        {
            return pickers.Find(p => p.mouseHit(e.X, e.Y));
        }

        private void TransferFunction_Paint(object sender, PaintEventArgs e)
        {
            int histHeight = Height - RampHeight;
            if (Histogram != null)
            {
                // Logarithmisch, damit neben den vielen Luftvoxeln auch kleine Anteile sichtbar bleiben
                double max = Math.Log(1 + Histogram.Max());
                for (int i = 0; i < Histogram.Length; i++)
                {
                    int x = i * Width / Histogram.Length;
                    e.Graphics.DrawLine(Pens.Gray, x, histHeight, x, histHeight - (int)(histHeight * Math.Log(1 + Histogram[i]) / max));
                }
            }
            for (int x = 0; x < Width; x++)
            {
                using (Pen pen = new Pen(colorAt(x / (float)Width)))
                {
                    e.Graphics.DrawLine(pen, x, histHeight, x, Height);
                }
            }
            foreach (TFcolorPicker picker in pickers)
            {
                picker.paint(e.Graphics);
            }
        }

        private void TransferFunction_MouseDown(object sender, MouseEventArgs e)
        {
            dragged = pickerAt(e);
        }

        private void TransferFunction_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragged != null && e.Button == MouseButtons.Left)
            {
                dragged.mouseDrag(e);
                changed();
            }
        }

        private void TransferFunction_MouseUp(object sender, MouseEventArgs e)
        {
            if (dragged != null)
            {
                dragged.mouseDragFinished(e);
                dragged = null;
                changed();
            }
        }

        private void TransferFunction_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TFcolorPicker picker = pickerAt(e);
            if (picker != null)
            {
                picker.mouseDoubleClick(sender, e);
            }
            else
            {
                // Ein neuer Picker nimmt die Farbe an, die der Verlauf dort schon hat.
                float pos = e.X / (float)Width;
                pickers.Add(new TFcolorPicker(this, pos, colorAt(pos)));
            }
            changed();
        }
    }
}
