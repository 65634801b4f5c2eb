/*
 * Marker for one colour stop of the transfer function, drawn as a vertical line with a filled
 * 8-pixel square at its top. Its position is held twice: in the wrapped TFcolor and in the base
 * class's HistPos. Every change writes TFcolor first and copies its value back, so the two agree.
 * The editor forwards mouse events here: dragging moves the stop, releasing it far enough outside
 * removes it, and a double click recolours it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Visualisierung_BSP1
{
    /// Farbpicker der Transferfunktion: haelt einen TFcolor, der im Histogramm verschoben,
    /// per Doppelklick umgefaerbt und durch Herausziehen aus dem Editor entfernt wird.
    public class TFcolorPicker : TFcomparablePicker<TFcolorPicker>
    {
        private TFcolor tfColor;

        public Color Color
        {
            get { return tfColor.Color; }
        }

        // Position der Markierung in Pixeln
        private int X
        {
            // Example: HistPos 0.25 in a 200-pixel-wide editor gives x = 50; the cast truncates.
            get { return (int)(HistPos * TFcontrol.Width); }
        }

        public TFcolorPicker(TransferFunction yTFcontrol, float yHistPos, Color yColor) : base(yTFcontrol, yHistPos)
        {
            tfColor = new TFcolor(yHistPos, yColor);
            // Copied back from TFcolor rather than from yHistPos, so any adjustment TFcolor makes
            // is what the base class sees.
            HistPos = tfColor.HistPos;
        }

        public override void paint(Graphics yG)
        {
            yG.DrawLine(Pens.Black, X, 0, X, TFcontrol.Height);
            using (Brush brush = new SolidBrush(tfColor.Color))
            {
                yG.FillRectangle(brush, X - 4, 0, 8, 8);
            }
            yG.DrawRectangle(Pens.Black, X - 4, 0, 8, 8);
        }

        public override bool mouseHit(int yLeft, int yTop)
        {
            // Getroffen innerhalb weniger Pixel links oder rechts der Markierung
            return Math.Abs(yLeft - X) <= 4;
        }

        public override void mouseDrag(MouseEventArgs e)
        {
            // TFcolor haelt die Position in [0, 1]
            tfColor.HistPos = e.X / (float)TFcontrol.Width;
            // Example: width 200 and e.X 180 give 0.9; e.X 500 gives 2.5, which the tests show
            // ends up as 1.
            HistPos = tfColor.HistPos;
        }

        public override void mouseDragFinished(MouseEventArgs e)
        {
            // A release inside the editor or within PixelsOut4Remove pixels of its top or bottom
            // edge keeps the stop.
            if (e.Y < -PixelsOut4Remove || e.Y > TFcontrol.Height + PixelsOut4Remove)
            {
                TFcontrol.removePicker(this);
            }
        }

        public override void mouseDoubleClick(Object sender, MouseEventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = tfColor.Color;
                // Cancelling the dialog leaves the colour unchanged.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    tfColor.Color = dialog.Color;
                }
            }
        }
    }
}
