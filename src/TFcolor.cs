/*
 * Pairs a color with a position on the histogram axis; the setter clamps that position into 0..1
 * on every assignment, including the one in the constructor.
 */
using System.Drawing;

namespace Visualisierung_BSP1
{
    public class TFcolor
    {
        private float _HistPos;
        public Color Color {get;set;}
        public float HistPos
        {
            get
            {
                return _HistPos;
            }
            set
            {
                // For example, 1.5 is stored as 1 and -0.2 as 0.
                if (value > 1f) _HistPos = 1f;
                else if (value < 0f) _HistPos = 0f;
                else _HistPos = value;
            }
        }
        public TFcolor(float yHistPos, Color yColor)
        {
            HistPos = yHistPos;
            Color = yColor;
        }
    }
}
