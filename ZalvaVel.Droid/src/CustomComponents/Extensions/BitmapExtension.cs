/*
 * Extension helpers for image loading and base64 conversion. They load a bitmap from a file path,
 * optionally downsampled toward a target size. They decode base64 text into a bitmap, and turn a
 * bitmap into base64 JPEG text. LoadAndResizeBitmap decodes twice: once for bounds only, then with
 * a sample size chosen from those bounds. LoadBase64(string) decodes the file at full size and
 * passes the bitmap to LoadBase64(Bitmap), which compresses at quality 80.
 */
using System;
using System.IO;
using Android.Graphics;
using Android.Util;

namespace ZalvaVel.Droid.CustomComponents.Extensions
{
    public static class BitmapExtension
    {
        public static Bitmap LoadAndResizeBitmap(this string fileName, int width, int height)
        {
            // With InJustDecodeBounds set, this decode only fills OutWidth and OutHeight and
            // allocates no pixels.
            BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(fileName, options);

            int outHeight = options.OutHeight;
            int outWidth = options.OutWidth;
            int inSampleSize = 1;

            if (outHeight > height || outWidth > width)
            {
                // The ratio is taken on the shorter side. For a 4000x3000 file and an 800x600
                // target, width is larger, so 3000 / 600 gives 5. Integer division can give 0, for
                // example 1000x300 against 800x600, and BitmapFactory treats values of 1 or less
                // as no scaling.
                inSampleSize = outWidth > outHeight
                     ? outHeight / height
                     : outWidth / width;
            }

            options.InSampleSize = inSampleSize;

            // Cleared before the second decode so this pass returns real pixels at the chosen
            // sample size.
            options.InJustDecodeBounds = false;
            Bitmap resizedBitmap = BitmapFactory.DecodeFile(fileName, options);
            return resizedBitmap;
        }

        public static Bitmap LoadBitmap(this string fileName)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            options.InSampleSize = 1;
            // The bounds flag is cleared before any decode, so the file is read whole at full
            // size.
            options.InJustDecodeBounds = false;
            var resizedBitmap = BitmapFactory.DecodeFile(fileName, options);
            return resizedBitmap;
        }

        public static Bitmap LoadBitmapNew(this string fileName)
        {
            // Here the string is treated as base64 image data, not as a path.
            byte[] encodeByte =
            Base64.Decode(fileName, Base64Flags.Default);
            Bitmap bitmap = BitmapFactory.DecodeByteArray(encodeByte, 0, encodeByte.Length);
            return bitmap;
        }

        public static string LoadBase64(this string fileName)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            options.InSampleSize = 1;
            options.InJustDecodeBounds = false;
            // A file that cannot be decoded gives a null bitmap, which the overload below turns
            // into an empty string.
            var resizedBitmap = BitmapFactory.DecodeFile(fileName, options);
            return LoadBase64(resizedBitmap);
        }

        public static string LoadBase64(this Bitmap bitmap)
        {
            string base64 = string.Empty;
            // A null bitmap yields an empty string rather than an exception.
            if (bitmap != null)
            {
                using (var outputStream = new MemoryStream())
                {
                    // JPEG at quality 80, so any transparency is lost and the output is lossy.
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 80, outputStream);
                    byte[] byteArray = outputStream.ToArray();
                    base64 = Convert.ToBase64String(byteArray);
                }
            }

            return base64;
        }
    }
}
