// Stand-in for android.graphics.pdf.PdfRenderer: a PDF's pages (counted from the file's page objects) that
// render as blank pages of US-letter size.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Android.OS;
using Android.Runtime;

namespace Android.Graphics.Pdf
{
    [Register("android/graphics/pdf/PdfRenderer", DoNotGenerateAcw = true)]
    public sealed class PdfRenderer : Java.Lang.Object
    {
        public PdfRenderer(ParcelFileDescriptor input)
        {
            var text = File.ReadAllText(input.FileDescriptor.Path, System.Text.Encoding.Latin1);
            if (!text.StartsWith("%PDF"))
                throw new Java.IO.IOException("file not in PDF format or corrupted");
            PageCount = Math.Max(1, Regex.Matches(text, @"/Type\s*/Page[^s]").Count);
        }

        public int PageCount { get; }

        public Page OpenPage(int index)
        {
            if (index < 0 || index >= PageCount)
                throw new Java.Lang.IllegalArgumentException("Invalid page index");
            return new Page(index);
        }

        public void Close()
        {
        }

        [Register("android/graphics/pdf/PdfRenderer$Page", DoNotGenerateAcw = true)]
        public sealed class Page : Java.Lang.Object
        {
            internal Page(int index)
            {
            }

            public int Width => 612;
            public int Height => 792;

            public void Render(Bitmap destination, Rect destClip, Matrix transform, [GeneratedEnum] PdfRenderMode renderMode)
            {
            }

            public void Close()
            {
            }
        }
    }
}
