/*
 * Loads a raw scalar volume from a binary file and normalizes each sample to a float. It counts a
 * histogram of the raw sample values and uploads the floats as a linearly filtered, clamped
 * luminance 3D texture. Both constructors call ReadData. The short one passes zero sizes, so all
 * three dimensions come from the file header, while the long one takes them from the caller. The
 * GL object passed in is kept so that Delete can later free the texture.
 */
using System;
using System.IO;
using CSGL12;

namespace Visualisierung_BSP1
{
    class VolumeData
    {
        private GL gl;

        private UInt16 height;
        private UInt16 width;
        private UInt16 depth;

        public int TextureHandle
        {
            get;
            set;
        }

        public float MaxSize
        {
            get
            {
                return Math.Max(height, Math.Max(width, depth));
            }
        }

        private float[] values;

        //Histogramdaten
        public int[] Histogram
        {
            get;
            set;
        }

        public float ResX
        {
            get
            {
                return width;
            }
        }

        public float ResY
        {
            get
            {
                return height;
            }
        }

        public float ResZ
        {
            get
            {
                return depth;
            }
        }

        public float RelX
        {
            get;
            set;       
        }

        public float RelY
        {
            get;
            set;
        }

        public float RelZ
        {
            get;
            set;
        }

        public VolumeData(string _pfad, int _bpv, int _usedBit, GL _gl)
        {
            ReadData(_pfad, _bpv, _usedBit, 0, 0, 0, _gl);

        }

        public VolumeData(string _pfad, int _bpv, int _usedBit, UInt16 _width, UInt16 _height, UInt16 _depth, GL _gl)
        {
            ReadData(_pfad, _bpv, _usedBit, _width, _height, _depth, _gl);
        }

        //Die Methode liest die Daten ein und erstellt daraus die 3D-Texture
        private void ReadData(string _pfad, int _bpv, int _usedBit, UInt16 _width, UInt16 _height, UInt16 _depth, GL _gl)
        {
            gl = _gl;

            //Datei öffnen und Readstream an den Anfang setzen.
            FileStream file = new FileStream(_pfad, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(file);
            try
            {
                //je nach dem ob bpv=8 oder 16 sind unterschiedlich viele bytes in der Datei für die groessen vorhanden
                #region size
                if (_width == 0)
                {
                    // Only dimensions passed as zero consume header bytes, in width, height, depth
                    // order: two bytes in machine byte order for 16-bit data, one byte for 8-bit
                    // data. Any other _bpv leaves that dimension at 0.
                    if (_bpv == 16)
                    {
                        width = BitConverter.ToUInt16(br.ReadBytes(2), 0);
                    }
                    else if (_bpv == 8)
                    {
                        width = br.ReadByte();
                    }
                }
                else
                {
                    width = _width;
                }

                if (_height == 0)
                {
                    if (_bpv == 16)
                    {
                        height = BitConverter.ToUInt16(br.ReadBytes(2), 0);
                    }
                    else if (_bpv == 8)
                    {
                        height = br.ReadByte();
                    }
                }
                else
                {
                    height = _height;
                }
                if (_depth == 0)
                {
                    if (_bpv == 16)
                    {
                        depth = BitConverter.ToUInt16(br.ReadBytes(2), 0);
                    }
                    else if (_bpv == 8)
                    {
                        depth = br.ReadByte();
                    }
                }
                else
                {
                    depth = _depth;
                }
                #endregion 

                //Datenarray und Daten einlesen

                values = new float[width * height * depth];
                // There is one bucket per value that fits in _usedBit bits; for example, 12 bits
                // gives 4096 buckets, so raw samples must stay below that count.
                Histogram = new int[(int)Math.Pow(2, _usedBit)]; //Maximaler Wert im Histogram. Größe für Histogram
                UInt16 value = 0;
                // Dividing by 2^_usedBit maps samples into [0,1); for example, with 12 bits a raw
                // 2048 becomes 0.5.
                float normRatio = Convert.ToSingle(Math.Pow(2, _usedBit));

                // Samples are read in file order with x varying fastest, then y, then z, which
                // matches getArrayIndex and the layout glTexSubImage3D fills.
                for (int i = 0; i < width * height * depth; i++)
                {
                    if (_bpv == 16)
                    {
                        //2 Bytes in ein UInt16 umwandeln (bit wert) in value speichern. Dann in values eintragen normiert =>value/maxWert
                        value = BitConverter.ToUInt16(br.ReadBytes(2), 0);
                    }
                    else if (_bpv == 8)
                    {
                        value = br.ReadByte();
                    }
                    values[i] = value / normRatio;
                    Histogram[value]++;
                }
            }
            finally
            {
                //Die Datei schliessen
                br.Close();
                // The finally block closes the reader and the stream even when a file shorter than
                // its dimensions announce makes a read throw.
                file.Close();
            }

            //Texturehandle erstellen
            int[] texturearray = new int[1];
            _gl.glGenTextures(1, texturearray);
            TextureHandle = texturearray[0];
            _gl.glBindTexture(GL.GL_TEXTURE_3D, TextureHandle);

            // The null data pointer only allocates storage; the following call fills the whole
            // volume from values.
            _gl.glTexImage3D(GL.GL_TEXTURE_3D, 0, GL.GL_LUMINANCE, width, height, depth, 0, GL.GL_LUMINANCE, GL.GL_FLOAT, (byte[])null);
            _gl.glTexSubImage3D(GL.GL_TEXTURE_3D, 0, 0, 0, 0, width, height, depth, GL.GL_LUMINANCE, GL.GL_FLOAT, values);

            // Linear filtering interpolates densities between neighbouring voxels, and clamping
            // stops samples at the border from wrapping to the opposite face.
            _gl.glTexParameteri(GL.GL_TEXTURE_3D,GL.GL_TEXTURE_MIN_FILTER, GL.GL_LINEAR);//TEXTURE_MIN_FILTER
            _gl.glTexParameteri(GL.GL_TEXTURE_3D,GL.GL_TEXTURE_MAG_FILTER, GL.GL_LINEAR);//TEXTURE_MAG_FILTER

            _gl.glTexParameteri(GL.GL_TEXTURE_3D, GL.GL_TEXTURE_WRAP_R, GL.GL_CLAMP);
            _gl.glTexParameteri(GL.GL_TEXTURE_3D, GL.GL_TEXTURE_WRAP_S, GL.GL_CLAMP);
            _gl.glTexParameteri(GL.GL_TEXTURE_3D, GL.GL_TEXTURE_WRAP_T, GL.GL_CLAMP);


            //Das Scalingverhältnis bestimmen
            float maxSize = Math.Max(Math.Max(width,height), depth);
            // Each dimension is divided by the largest, so the longest axis becomes 1; for
            // example, 256x256x128 gives 1, 1 and 0.5.
            RelX = width / maxSize;
            RelY = height /maxSize;
            RelZ = depth /maxSize;
        }

        public void Delete()
        {
            int[] texturearray = new int[1];
            texturearray[0] = TextureHandle;

            gl.glDeleteTextures(1,texturearray); 
            // -1 marks the texture as released.
            TextureHandle = -1;
        }

        private float getDensityOfPoint(int yX, int yY, int yZ)
        {
            return values[getArrayIndex(yX, yY, yZ)];
        }

        private int getArrayIndex(int yX, int yY, int yZ)
        {
            int output;
            // Linear index with x fastest; for example, width 256, height 256 and (1,2,3) give
            // 3*65536 + 2*256 + 1 = 197121.
            output = yZ * width * height;
            output += yY * width + yX;
            return output;
        }

    }
}
