/*
 * Turns three sliders into ambient, diffuse and specular light intensities between 0 and 1, and
 * notifies subscribers whenever any slider moves. Each slider's Scroll handler calls updateText.
 * updateText rewrites all three value labels and then raises OnChange through invokeChanged, so
 * listeners read the new values from the Intensity properties inside their handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CSGL12;

namespace Visualisierung_BSP1
{
    public delegate void LightChangedEventHandler(object sender, EventArgs e);

    public partial class LightControl : UserControl
    {
        private LightChangedEventHandler LightChanged;
        public event LightChangedEventHandler OnChange
        {
            // Synchronized accessors lock on the instance, so concurrent subscribes and
            // unsubscribes cannot lose a handler while the delegate is being combined.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                LightChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                LightChanged -= value;
            }
        }

        private float rotX;
        private float rotY;

        public LightControl()
        {
            InitializeComponent();
            rotX = rotY = 0;
        }

        public void invokeChanged()
        {
            // The null-conditional call raises nothing when no handler is attached.
            LightChanged?.Invoke(this, EventArgs.Empty);
        }

        public float IntensityAmbiente
        {
            get
            {
                // The slider range 0..100 maps to 0..1; for example, the initial ambient value 30
                // gives 0.3.
                return ambientLight.Value/100f;
            }
        }

        public float IntensityDiffuse
        {
            get
            {
                return diffuseLight.Value/ 100f;
            }
        }

        public float IntensitySpecular
        {
            get
            {
                return specLight.Value/ 100f;
            }
        }

        private void ambientLight_Scroll(object sender, EventArgs e)
        {
            updateText();
        }

        private void updateText()
        {
            // Rounds to two decimals and formats with the current culture, so the value 90 shows
            // as 0.9 or 0,9.
            ambText.Text = Math.Round(ambientLight.Value/100.0, 2).ToString();
            difText.Text = Math.Round(diffuseLight.Value/100.0, 2).ToString();
            specText.Text = Math.Round(specLight.Value/100.0, 2).ToString();
            // Raised only after all labels are refreshed, whichever slider moved.
            invokeChanged();
        }

        private void diffuseLight_Scroll(object sender, EventArgs e)
        {
            updateText();
        }

        private void specLight_Scroll(object sender, EventArgs e)
        {
            updateText();
        }

    }
}
