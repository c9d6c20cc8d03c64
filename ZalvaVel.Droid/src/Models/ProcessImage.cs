using Android.Graphics;
using Java.IO;

namespace ZalvaVel.Droid.Models
{
    /// <summary>
    /// Model to storage a picture information
    /// </summary>
    public class ProcessImage
    {
        /// <summary>
        /// Keeps the original bitmap and a resized copy side by side.
        /// </summary>
        public File File { get; set; }

        public string Directory { get; set; }

        public Bitmap Bitmap { get; set; }

        public Bitmap BitmapResize { get; set; }
    }
}
