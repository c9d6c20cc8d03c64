// Stand-in for android.graphics.BitmapFactory: reads an image's size from its PNG, JPEG, GIF or BMP header
// and keeps its bytes (see Bitmap); InSampleSize divides the size as Android does.
using System;
using System.IO;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            return File.Exists(pathName) ? DecodeByteArray(File.ReadAllBytes(pathName), 0, (int) new FileInfo(pathName).Length, opts) : null;
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => DecodeByteArray(data, offset, length, null);

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts)
        {
            var bytes = new byte[length];
            Array.Copy(data, offset, bytes, 0, length);
            if (!ReadSize(bytes, out var width, out var height))
                return null;
            var sample = Math.Max(1, opts?.InSampleSize ?? 1);
            if (opts != null) {
                opts.OutWidth = width / sample;
                opts.OutHeight = height / sample;
                if (opts.InJustDecodeBounds)
                    return null;
            }
            return new Bitmap(width / sample, height / sample, opts?.InPreferredConfig, bytes);
        }

        public static Bitmap DecodeStream(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            var bytes = buffer.ToArray();
            return DecodeByteArray(bytes, 0, bytes.Length);
        }

        // The app's drawables are placeholders: a resource decodes to a 1x1 bitmap.
        public static Bitmap DecodeResource(Resources res, int id) => new Bitmap(1, 1, Bitmap.Config.Argb8888, null);

        public static Bitmap DecodeResource(Resources res, int id, Options opts) => DecodeResource(res, id);

        static bool ReadSize(byte[] b, out int width, out int height)
        {
            width = height = 0;
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G') {
                width = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
                height = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
                return true;
            }
            if (b.Length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F') {
                width = b[6] | (b[7] << 8);
                height = b[8] | (b[9] << 8);
                return true;
            }
            if (b.Length >= 26 && b[0] == 'B' && b[1] == 'M') {
                width = BitConverter.ToInt32(b, 18);
                height = Math.Abs(BitConverter.ToInt32(b, 22));
                return true;
            }
            if (b.Length >= 4 && b[0] == 0xff && b[1] == 0xd8) {
                int i = 2;
                while (i + 9 < b.Length) {
                    if (b[i] != 0xff) {
                        i++;
                        continue;
                    }
                    int marker = b[i + 1];
                    int len = (b[i + 2] << 8) | b[i + 3];
                    if (marker >= 0xc0 && marker <= 0xcf && marker != 0xc4 && marker != 0xc8 && marker != 0xcc) {
                        height = (b[i + 5] << 8) | b[i + 6];
                        width = (b[i + 7] << 8) | b[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }

        [Register("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
            public Bitmap.Config InPreferredConfig { get; set; }
        }
    }
}
