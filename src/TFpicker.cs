using System;

namespace Visualisierung_BSP1
{
    /// Diese abstrakte Klasse beschreibt den Datentyp Pickerpunkt.
    /// Jeder Pickerpunkt besitzt eine Position im Histogramm der Transferfunktion.

    public abstract class TFpicker
    {
        /// <summary>
        /// Distance in pixels, shared by all picker types; it is only read in derived classes.
        /// </summary>
        protected static int PixelsOut4Remove = 50;

        private TransferFunction _TFcontrol;
        private float _HistPos;

        public abstract void paint(System.Drawing.Graphics yG);
        public abstract bool mouseHit(int yLeft, int yTop);
        public abstract void mouseDrag(System.Windows.Forms.MouseEventArgs e);
        public abstract void mouseDragFinished(System.Windows.Forms.MouseEventArgs e);
        public abstract void mouseDoubleClick(Object sender, System.Windows.Forms.MouseEventArgs e);

        protected TransferFunction TFcontrol {
            get { return _TFcontrol; }
            private set { _TFcontrol = value; }
        }
        /// <summary>
        /// Derived pickers move themselves by setting HistPos; outside code can only read it.
        /// </summary>
        public float HistPos {
            get { return _HistPos; }
            protected set { _HistPos = value; }
        }

        // Konstruktor
        public TFpicker(TransferFunction yTFcontrol, float yHistPos)
        {
            // The owning editor is fixed here once; the setter is private to this class.
            TFcontrol = yTFcontrol;
            HistPos = yHistPos;
        }
    }

    
    /// Diese abstrakte Klasse beschreibt den Datentyp vergleichbarer TFpicker, welcher auf der abstrakten Klasse TFpicker basiert.
    /// Der generische Typparameter ist der eigentliche TFPickertyp. Er muss sich von dieser Klasse ableiten; verglichen wird
    /// nach der Histogrammposition.

    public abstract class TFcomparablePicker<T> : TFpicker, IComparable<T> where T: TFcomparablePicker<T>
    {
        /// <summary>
        /// The constraint on T lets CompareTo read HistPos from the other picker without a cast.
        /// </summary>
        public TFcomparablePicker(TransferFunction yTFcontrol, float yHistPos) : base(yTFcontrol, yHistPos) { }
        public int CompareTo(T yOther)
        {
            // Orders by HistPos alone, so two pickers at the same position compare as 0 and are
            // tied when sorted. float.CompareTo ranks NaN below every number. A null yOther throws
            // here.
            return HistPos.CompareTo(yOther.HistPos);
        }
    }
}
