// Stand-in for the PdfRenderMode values (Android.Graphics.Pdf.PdfRenderMode).
namespace Android.Graphics.Pdf
{
    public enum PdfRenderMode
    {
        ForDisplay = 1,
    }
}
