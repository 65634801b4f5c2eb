// Stand-in for the GL class of CSGL12, the C# OpenGL 1.2 wrapper, which no package registry serves.
// It is no renderer and draws nothing: it only keeps the texture objects as the calls describe them
// (names handed out and freed, the texture bound to each target, its size, values and parameters).
using System;
using System.Collections.Generic;

namespace CSGL12
{
    public class GL
    {
        public const int GL_TEXTURE_3D = 0x806F;
        public const int GL_LUMINANCE = 0x1909;
        public const int GL_FLOAT = 0x1406;
        public const int GL_TEXTURE_MAG_FILTER = 0x2800;
        public const int GL_TEXTURE_MIN_FILTER = 0x2801;
        public const int GL_TEXTURE_WRAP_S = 0x2802;
        public const int GL_TEXTURE_WRAP_T = 0x2803;
        public const int GL_TEXTURE_WRAP_R = 0x8072;
        public const int GL_LINEAR = 0x2601;
        public const int GL_CLAMP = 0x2900;

        public class Texture
        {
            public int Width, Height, Depth;
            public float[] Values;
            public readonly Dictionary<int, int> Parameters = new Dictionary<int, int>();
        }

        // Lebende Texturobjekte nach Namen und der an jedes Ziel gebundene Name
        public readonly Dictionary<int, Texture> Textures = new Dictionary<int, Texture>();
        private readonly Dictionary<int, int> bound = new Dictionary<int, int>();
        private int nextName = 1;

        public void glGenTextures(int n, int[] textures)
        {
            for (int i = 0; i < n; i++)
            {
                textures[i] = nextName++;
                Textures[textures[i]] = new Texture();
            }
        }

        public void glBindTexture(int target, int texture)
        {
            bound[target] = texture;
        }

        public void glDeleteTextures(int n, int[] textures)
        {
            for (int i = 0; i < n; i++)
            {
                Textures.Remove(textures[i]);
            }
        }

        // null when nothing live is bound to the target; calls on it then change nothing
        private Texture boundTexture(int target)
        {
            int name;
            Texture texture = null;
            if (bound.TryGetValue(target, out name)) Textures.TryGetValue(name, out texture);
            return texture;
        }

        public void glTexImage3D(int target, int level, int internalformat, int width, int height, int depth, int border, int format, int type, byte[] pixels)
        {
            Texture texture = boundTexture(target);
            texture.Width = width;
            texture.Height = height;
            texture.Depth = depth;
            texture.Values = new float[width * height * depth];
            if (pixels != null) Buffer.BlockCopy(pixels, 0, texture.Values, 0, pixels.Length);
        }

        public void glTexSubImage3D(int target, int level, int xoffset, int yoffset, int zoffset, int width, int height, int depth, int format, int type, float[] pixels)
        {
            Texture texture = boundTexture(target);
            for (int z = 0; z < depth; z++)
            {
                for (int y = 0; y < height; y++)
                {
                    Array.Copy(pixels, (z * height + y) * width, texture.Values,
                        ((z + zoffset) * texture.Height + y + yoffset) * texture.Width + xoffset, width);
                }
            }
        }

        public void glTexParameteri(int target, int pname, int param)
        {
            Texture texture = boundTexture(target);
            if (texture != null) texture.Parameters[pname] = param;
        }
    }
}
