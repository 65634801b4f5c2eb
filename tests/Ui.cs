using System;
using System.Reflection;
using System.Windows.Forms;

namespace Visualisierung_BSP1.Tests
{
    static class Ui
    {
        // Ruft die geschuetzte On...-Methode eines Steuerelements auf, wie es Maus oder Regler taeten;
        // so laufen die Ereignisse durch die Verdrahtung der Designer-Dateien.
        public static void Raise(Control yControl, string yMethod, EventArgs yArgs)
        {
            yControl.GetType().GetMethod(yMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(yControl, new object[] { yArgs });
        }
    }
}
