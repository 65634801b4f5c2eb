/*
 * Writes small volume files to temporary paths and checks what VolumeData reads from them. This
 * covers the histogram handed to the editor, the sizes and relative extents, and the 3D texture
 * recorded by the GL class. Two layouts are used: a 16-bit header of width, height and depth
 * followed by 16-bit samples, and raw 8-bit bytes whose sizes are passed as arguments. The last
 * test checks that a sample too large for the used bits throws and leaves the file closed.
 */
using System;
using System.IO;
using System.Linq;
using CSGL12;
using Xunit;

namespace Visualisierung_BSP1.Tests
{
    public class VolumeDataTest
    {
        // 4 x 3 x 2 Voxel mit 12 genutzten Bits, x laeuft am schnellsten
        private static readonly ushort[] Samples = Enumerable.Range(0, 24).Select(i => (ushort)(i % 5 == 0 ? 4095 : i)).ToArray();

        private static string WriteFile(byte[] yBytes)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, yBytes);
            return path;
        }

        private static string With16BitHeader()
        {
            // BitConverter writes each word in the machine's byte order, header first and then
            // samples.
            return WriteFile(new ushort[] { 4, 3, 2 }.Concat(Samples).SelectMany(BitConverter.GetBytes).ToArray());
        }

        [Fact]
        public void StartWithAVolumeHandsItsHistogramToTheEditor()
        {
            // Three arguments, so the sizes come from the header.
            using (MainForm form = new MainForm(new[] { With16BitHeader(), "16", "12" }))
            {
                int[] histogram = ((TransferFunction)form.Controls["transferFunction1"]).Histogram;
                // 12 used bits give 2^12 = 4096 bins.
                Assert.Equal(4096, histogram.Length);
                // Samples at i = 0, 5, 10, 15 and 20 are set to 4095, five in all; the 24 voxels
                // each count once.
                Assert.Equal(5, histogram[4095]);
                Assert.Equal(24, histogram.Sum());
            }
            string raw = WriteFile(new byte[] { 7, 7, 200, 0, 7, 9 });
            using (MainForm form = new MainForm(new[] { raw, "8", "8", "3", "2", "1" }))
            {
                int[] histogram = ((TransferFunction)form.Controls["transferFunction1"]).Histogram;
                // Sizes 3 x 2 x 1 cover the six bytes: 7 appears three times, while 0, 9 and 200
                // appear once each.
                Assert.Equal(new[] { 1, 3, 1, 1 }, new[] { histogram[0], histogram[7], histogram[9], histogram[200] });
            }
        }

        [Fact]
        public void ReadsSizesFromTheHeaderIntoA3DTextureThatDeleteFrees()
        {
            GL gl = new GL();
            VolumeData volume = new VolumeData(With16BitHeader(), 16, 12, gl);
            // MaxSize is the largest size, and each relative extent divides by it: 3 / 4 = 0.75
            // and 2 / 4 = 0.5.
            Assert.Equal(new[] { 4f, 3f, 2f, 4f }, new[] { volume.ResX, volume.ResY, volume.ResZ, volume.MaxSize });
            Assert.Equal(new[] { 1f, 0.75f, 0.5f }, new[] { volume.RelX, volume.RelY, volume.RelZ });

            int handle = volume.TextureHandle;
            GL.Texture texture = gl.Textures[handle];
            Assert.Equal(new[] { 4, 3, 2 }, new[] { texture.Width, texture.Height, texture.Depth });
            // Each sample is divided by 4096, so 4095 maps just below 1.
            Assert.Equal(Samples.Select(v => v / 4096f), texture.Values);
            foreach (int wrap in new[] { GL.GL_TEXTURE_WRAP_R, GL.GL_TEXTURE_WRAP_S, GL.GL_TEXTURE_WRAP_T })
            {
                Assert.Equal(GL.GL_CLAMP, texture.Parameters[wrap]);
            }

            volume.Delete();
            Assert.False(gl.Textures.ContainsKey(handle));
            Assert.Equal(-1, volume.TextureHandle);
        }

        [Fact]
        public void EightBitFileWithoutHeaderTakesTheGivenSizes()
        {
            GL gl = new GL();
            string path = WriteFile(new byte[] { 0, 64, 128, 255, 32, 16 });
            VolumeData volume;
            // Nur zum Lesen geoeffnet: ein anderer Leser, der die Datei offen haelt, stoert nicht
            using (File.OpenRead(path))
            {
                // Sizes 1 x 2 x 3 = 6 voxels match the six bytes, and MaxSize is 3.
                volume = new VolumeData(path, 8, 8, 1, 2, 3, gl);
            }
            Assert.Equal(new[] { 1f, 2f, 3f, 3f }, new[] { volume.ResX, volume.ResY, volume.ResZ, volume.MaxSize });
            // 8 used bits divide by 256: 64 gives 0.25 and 255 gives 255/256.
            Assert.Equal(new[] { 0f, 0.25f, 0.5f, 255 / 256f, 0.125f, 0.0625f }, gl.Textures[volume.TextureHandle].Values);
        }

        [Fact]
        public void ASampleAtOrAbove2PowUsedBitThrowsAndTheFileIsClosed()
        {
            string path = WriteFile(new byte[] { 1, 1, 1, 128 });
            // 128 = 2^7 is the first value outside 7 used bits. The exclusive ReadWrite open
            // afterwards would fail if the file were still held open.
            Assert.Throws<IndexOutOfRangeException>(() => new VolumeData(path, 8, 7, new GL()));
            // Die Datei ist danach wieder geschlossen
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }
    }
}
