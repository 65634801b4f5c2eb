/*
 * Drives the transfer-function editor through its protected mouse handlers and through
 * DrawToBitmap. The editor is sized 200 by 100 pixels so that positions map to simple fractions.
 * One test adds pickers by double click, drags one past the right edge and back, and removes two
 * by releasing them far outside. It reads the private picker list by reflection to check positions
 * and order. The other test paints a small histogram and samples pixels above and inside the
 * colour ramp.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Visualisierung_BSP1.Tests
{
    public class TransferFunctionTest
    {
        private static void Mouse(TransferFunction yEditor, string yMethod, int yX, int yY)
        {
            Ui.Raise(yEditor, yMethod, new MouseEventArgs(MouseButtons.Left, 1, yX, yY, 0));
        }

        private static void Drag(TransferFunction yEditor, int yFromX, int yToX, int yReleaseY)
        {
            // Press and move stay at y 40 inside the editor, so only the release height decides
            // whether the picker is removed.
            Mouse(yEditor, "OnMouseDown", yFromX, 40);
            Mouse(yEditor, "OnMouseMove", yToX, 40);
            Mouse(yEditor, "OnMouseUp", yToX, yReleaseY);
        }

        [Fact]
        public void PickersAreAddedDraggedKeptInRangeOrderedAndRemovedWithTheMouse()
        {
            using (MainForm form = new MainForm(new string[0]))
            {
                TransferFunction editor = (TransferFunction)form.Controls["transferFunction1"];
                editor.Size = new Size(200, 100);
                List<TFcolorPicker> pickers = (List<TFcolorPicker>)typeof(TransferFunction)
                    .GetField("pickers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);

                // Doppelklick auf eine leere Stelle: neuer Picker dort, in der Farbe des Verlaufs
                Mouse(editor, "OnMouseDoubleClick", 50, 40);
                // Index 1 because the list is kept sorted: the new stop at 0.25 lies between the
                // defaults at 0 and 1.
                TFcolorPicker added = pickers[1];
                Assert.Equal(new[] { 0f, 0.25f, 1f }, pickers.Select(p => p.HistPos));
                // colorAt(0.25) between black and white gives 255 * 0.25 = 63.75 per channel,
                // truncated to 63.
                Assert.Equal(Color.FromArgb(63, 63, 63).ToArgb(), added.Color.ToArgb());

                Mouse(editor, "OnMouseDown", 50, 40);
                Mouse(editor, "OnMouseMove", 500, 40);
                // x 500 would be 2.5; the position is held at 1.
                Assert.Equal(1f, added.HistPos);
                Mouse(editor, "OnMouseMove", 180, 40);
                // Released at y 150, exactly 50 below the bottom edge, so the picker stays.
                Mouse(editor, "OnMouseUp", 180, 100 + 50);
                // 180 / 200 = 0.9.
                Assert.Equal(0.9f, added.HistPos);
                Mouse(editor, "OnMouseDoubleClick", 100, 40);
                Assert.Equal(new[] { 0f, 0.5f, 0.9f, 1f }, pickers.Select(p => p.HistPos));

                // Mehr als PixelsOut4Remove (50) Pixel unter- oder oberhalb losgelassen: entfernt
                Drag(editor, 180, 180, 100 + 51);
                // Pressing at x 100 hits the stop at 0.5; y -51 lies just beyond the band above
                // the top.
                Drag(editor, 100, 100, -51);
                Assert.Equal(new[] { 0f, 1f }, pickers.Select(p => p.HistPos));
            }
        }

        [Fact]
        public void PaintsTheHistogramAboveTheColourRamp()
        {
            using (TransferFunction editor = new TransferFunction())
            using (Bitmap bitmap = new Bitmap(200, 100))
            {
                editor.Size = new Size(200, 100);
                // The maximum is 5, so bin 2 reaches the full histogram height of 80 pixels (100
                // minus the 20-pixel ramp), at x = 2 * 200 / 4 = 100.
                editor.Histogram = new[] { 0, 0, 5, 0 };
                editor.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 100));
                // Bin 2 von 4 steht bei x = 100, die leeren Bins bleiben weiss
                Assert.Equal(Color.Gray.ToArgb(), bitmap.GetPixel(100, 70).ToArgb());
                // x 50 belongs to bin 1, whose count 0 draws no line up to y 70.
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(50, 70).ToArgb());
                // Verlauf von schwarz (Picker bei 0) nach weiss (Picker bei 1) im unteren Streifen
                Assert.Equal(Color.FromArgb(127, 127, 127).ToArgb(), bitmap.GetPixel(100, 90).ToArgb());
            }
        }
    }
}
