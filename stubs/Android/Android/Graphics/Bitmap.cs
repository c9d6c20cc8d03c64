// Stand-in for android.graphics.Bitmap: an image's size and encoded bytes (nothing is decoded to pixels;
// Compress writes the bytes the bitmap was read from).
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height, Config config, byte[] data)
        {
            Width = width;
            Height = height;
            BitmapConfig = config ?? Config.Argb8888;
            Data = data ?? Array.Empty<byte>();
        }

        internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Data = Array.Empty<byte>();
        }

        internal byte[] Data { get; }

        public int Width { get; }
        public int Height { get; }
        public Config BitmapConfig { get; }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, config, null);

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => new Bitmap(width, height, source.BitmapConfig, source.Data);

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight, src.BitmapConfig, src.Data);

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            stream.Write(Data, 0, Data.Length);
            return true;
        }

        [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
        public sealed class Config : Java.Lang.Object
        {
            Config(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static readonly Config Argb8888 = new Config("ARGB_8888");

            public override string ToString() => Name;
        }

        [Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static readonly CompressFormat Jpeg = new CompressFormat("JPEG");

            public override string ToString() => Name;
        }
    }
}
