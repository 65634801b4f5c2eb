/*
 * Checks the light control on a main window started without a volume. Each of the three sliders is
 * set to 47 and scrolled. Its label must then show 0.47, its intensity must read 0.47, and
 * OnChange must fire once for each slider.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Visualisierung_BSP1.Tests
{
    public class LightControlTest
    {
        [Fact]
        public void MovingEachSliderShowsItsValueRaisesOnChangeAndReadsBack()
        {
            using (MainForm form = new MainForm(new string[0]))
            {
                LightControl light = (LightControl)form.Controls["lightControl1"];
                int changes = 0;
                light.OnChange += (sender, e) => changes++;
                var sliders = new (string slider, string label, Func<float> intensity)[]
                {
                    ("ambientLight", "ambText", () => light.IntensityAmbiente),
                    ("diffuseLight", "difText", () => light.IntensityDiffuse),
                    ("specLight", "specText", () => light.IntensitySpecular),
                };
                foreach (var s in sliders)
                {
                    TrackBar bar = (TrackBar)light.Controls[s.slider];
                    bar.Value = 47;
                    // OnScroll is invoked by reflection, so the scroll handler wired in
                    // LightControl runs as it would for a user drag.
                    Ui.Raise(bar, "OnScroll", EventArgs.Empty);
                    // Compared with the formatted double, so the expected text uses the current
                    // culture's decimal separator.
                    Assert.Equal((0.47).ToString(), light.Controls[s.label].Text);
                    Assert.Equal(0.47f, s.intensity());
                }
                // One change per slider, three in all.
                Assert.Equal(3, changes);
            }
        }
    }
}
