/*
 * Picks, reads and checks files for upload. GetDocument launches the system document picker
 * limited to PDF and Word types; the other methods work on the returned content or file location:
 * turning an image into Base64 JPEG, reading a file into Base64, finding its display name and MIME
 * type, building a timestamped file name from a MIME type, and checking its size against a byte
 * limit. Read failures in the Base64 methods come back as null rather than as exceptions.
 */
using System;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Support.V7.App;
using Android.Webkit;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Helpers
{
    public class FileCaptureHelper
    {
        public const int REQUEST_FILE_CAPTURE = 1990;
        private const string documentType = "*/*";
        private const string typeImageJpeg = ".jpg";
        private const string typeImagePng = ".png";
        private const string typeDocumentWord = ".docx";
        private const string typeDocumentPdf = ".pdf";
        private const string applicationPdf = "application/pdf";
        private const string applicationWord = "application/word";
        private const string applicationImageJpeg = "image/jpeg";
        private const string applicationImagePng = "image/png";
        /// <summary>
        /// Limit in bytes used by ValidateSizeFile; a size equal to it already counts as too large.
        /// </summary>
        private const int maxSizeFile = 14680064;
        private static String[] mimeTypes = { applicationPdf, "application/msword", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" };

        /// <summary>
        /// These codes pick how ValidateSizeFile gets the size: from the content resolver, from the
        /// file system, or from the size the caller passes.
        /// </summary>
        public const int codGallery = 100;
        public const int codDocument = 200;
        public const int codPhoto = 300;


        public static void GetDocument(Context context)
        {
            var intent = new Intent(Intent.ActionOpenDocument);
            intent.SetType(documentType);
            intent.AddCategory(Intent.CategoryOpenable);
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            intent.PutExtra(Intent.ExtraMimeTypes, mimeTypes);
            ((AppCompatActivity)context).StartActivityForResult(intent, REQUEST_FILE_CAPTURE);
        }

        public string EncodeImage(Android.Net.Uri uri, Android.Content.Context context)
        {
            try
            {
                Bitmap resizedBitmap = GetBitmap(uri, context);
                string encoded = string.Empty;
                // A null bitmap yields an empty string, while any exception yields null, so
                // callers can tell nothing decoded from failed.
                if (resizedBitmap != null)
                {
                    using (var stream = new System.IO.MemoryStream())
                    {
                        // JPEG at quality 80 re-encodes PNG sources too, so the Base64 always
                        // holds JPEG data.
                        resizedBitmap.Compress(Bitmap.CompressFormat.Jpeg, 80, stream);
                        var bytesOfImage = stream.ToArray();
                        encoded = Convert.ToBase64String(bytesOfImage);
                    }
                }
                return encoded;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public Bitmap GetBitmap(Android.Net.Uri uri, Android.Content.Context context)
        {
            // ImageDecoder exists from API 28 (P); older devices fall back to MediaStore's
            // GetBitmap on the same content resolver.
            Bitmap bitmap = (Build.VERSION.SdkInt >= BuildVersionCodes.P) ?
                ImageDecoder.DecodeBitmap(ImageDecoder.CreateSource(context.ContentResolver, uri))
                : MediaStore.Images.Media.GetBitmap(context.ContentResolver, uri);

            return bitmap;
        }

        public string GenerateNameToFile(string type) 
        {
            string nameFile = string.Empty;

            // An unlisted MIME type leaves the extension empty, so the name ends without one;
            // "image/png" gives ".png".
            switch (type)
            {
                case applicationPdf:
                    nameFile = typeDocumentPdf;
                    break;
                case applicationImageJpeg:
                    nameFile = typeImageJpeg;
                    break;
                case applicationImagePng:
                    nameFile = typeImagePng;
                    break;
                case applicationWord:
                    nameFile = typeDocumentWord;
                    break;
            }

            // The resource template is filled with the current local time in a resource date
            // pattern and the chosen extension.
            string resultName = string.Format(RefundStrings.NameFileRequirement, DateTime.Now.ToString(CommonStrings.DateFormatyyyyMMddBlobStorage), nameFile);

            return resultName;
        }
        public string GetFileName(Context context, Android.Net.Uri uri)
        {
            ICursor cursor = null;
            String[] column = { "_display_name" };
            try
            {
                cursor = context.ContentResolver.Query(uri, column, null, null, null);
                // No cursor or no row leads to a null result after the finally block has run.
                if (cursor != null && cursor.MoveToFirst())
                {
                    int nameIndex = cursor.GetColumnIndexOrThrow("_display_name");
                    return cursor.GetString(nameIndex);
                }
            }
            finally
            {
                // Runs even after the return inside try, so the cursor is closed on every path.
                if (cursor != null)
                {
                    cursor.Close();
                }
            }
            return null;
        }
        public bool ValidateSizeFile(String path, Android.Content.Context context, int codTypeFile, long size = 0)
        {
            long SizeFile = 0;

            switch (codTypeFile) 
            {
                case codGallery:
                    Android.Net.Uri file = Android.Net.Uri.Parse(path);
                    var returnCursor = context.ContentResolver.Query(file, null, null, null, null);
                    // Reads the provider's "_size" column, in bytes, from the first row.
                    var columnIndex = returnCursor.GetColumnIndex("_size");
                    returnCursor.MoveToFirst();
                    SizeFile = returnCursor.GetLong(columnIndex);
                    break;
                case codDocument:
                    Java.IO.File myFile = new Java.IO.File(path);
                    var length = myFile.Length();
                    String lenghtToString = length.ToString();
                    SizeFile = Java.Lang.Integer.ParseInt(lenghtToString);
                    break;
                case codPhoto:
                    // For photos the caller already knows the size and passes it in.
                    SizeFile = size;
                    break;
            }

            // True means the file is too large; a code matching no case leaves the size at 0 and
            // returns false.
            return (SizeFile >= maxSizeFile);
        }

        public string GetBitMapDocument(String path)
        {
            try
            {
                byte[] byteData = System.IO.File.ReadAllBytes(path);
                string base64 = Convert.ToBase64String(byteData);
                return base64;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public string GetMimeType(Android.Net.Uri uri, Android.Content.Context context)
        {
            String mimeType = null;
            // Content URIs ask their provider for the type; other schemes, such as file, guess it
            // from the extension in the URI text.
            if ("content".Equals(uri.Scheme))
            {
                ContentResolver cr = context.ContentResolver;
                mimeType = cr.GetType(uri);
            }
            else
            {
                String fileExtension = Android.Webkit.MimeTypeMap.GetFileExtensionFromUrl(uri.ToString());
                // Lowercasing lets an upper-case extension still match the map; an unknown
                // extension yields null.
                mimeType = Android.Webkit.MimeTypeMap.Singleton.GetMimeTypeFromExtension(fileExtension.ToLower());
            }
            return mimeType;
        }




    }
}
