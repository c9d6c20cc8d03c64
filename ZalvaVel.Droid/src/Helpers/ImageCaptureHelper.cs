/*
 * Starts camera, video and gallery activities and tells the caller where a captured result will be
 * written. The capture methods create the target file, wrap it in a content URI through a
 * FileProvider on newer systems, pass it as the output extra and start the activity for a result
 * with one of the public request codes; the caller then reads the file it got through the out
 * parameter. GetAPicture instead opens a chooser for any image, whose result comes back as a URI.
 */
using System;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Java.IO;

namespace ZalvaVel.Droid.Helpers
{
    public class ImageCaptureHelper
    {
        public const int REQUEST_IMAGE_PHOTO = 1987;
        public const int REQUEST_IMAGE_GALLERY = 1988;
        public const int REQUEST_VIDEO_CAPTURE = 1989;

        private const string DirectoryName = "ZalvaVelImages";
        private const string pictureName = "myphoto.jpg";
        private const string getAPictureIntentTitle = "Select photo";
        private const string imageType = "image/*";
        /// <summary>
        /// Shared by the capture methods and replaced on every call.
        /// </summary>
        private static Intent intent;
        /// <summary>
        /// Public so the caller can find where the video was written after the recording activity
        /// returns.
        /// </summary>
        public static Android.Net.Uri videoUri;

        private static File CreateDirectoryForPictures(Context context)
        {
            File file = new File(context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures), DirectoryName);

            if (!file.Exists())
            {
                // Mkdirs also creates any missing parent folders on first use.
                file.Mkdirs();
            }

            return file;
        }

        public static void TakeHiddenPicture(Context context, out File imageFile)
        {
            intent = new Intent(MediaStore.ActionImageCapture);
            intent.AddFlags(ActivityFlags.ClearTop);
            // A fixed name, so each hidden picture overwrites the previous one.
            imageFile = new File(context.GetExternalFilesDir(null).AbsoluteFile, pictureName);
            // GetUriForFile needs a FileProvider declared with the authority "<package
            // name>.provider" and throws if none matches.
            var photoUri = FileProvider.GetUriForFile(context, string.Format("{0}.provider", context.ApplicationContext.PackageName), imageFile);
            intent.PutExtra(MediaStore.ExtraOutput, photoUri);
            ((AppCompatActivity)context).StartActivityForResult(intent, REQUEST_IMAGE_PHOTO);
        }

        public static void TakeAVideo(Context context, out File videoFile)
        {
            videoFile = new File(context.GetExternalFilesDir(null).AbsolutePath, "onlineInspectionVideo.mp4");

            intent = new Intent(MediaStore.ActionVideoCapture);
            intent.AddFlags(ActivityFlags.ClearTop);

            // From API 23 (M) a content URI is used; older systems get a plain file URI.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                videoUri = FileProvider.GetUriForFile(context, string.Format("{0}.provider", context.ApplicationContext.PackageName), videoFile);
            }
            else
            {
                videoUri = Android.Net.Uri.FromFile(videoFile);
            }

            intent.PutExtra(MediaStore.ExtraOutput, videoUri);
            ((AppCompatActivity)context).StartActivityForResult(intent, REQUEST_VIDEO_CAPTURE);
        }

        public static void TakeAPicture(Context context, out File imageFile)
        {
            intent = new Intent(MediaStore.ActionImageCapture);
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);

            var imageStorageDir = CreateDirectoryForPictures(context);
            // A new GUID in each name keeps earlier photos from being overwritten.
            imageFile = new File(imageStorageDir, $"photoImage_{Guid.NewGuid()}.jpg");
            Android.Net.Uri photoUri;

            // From API 24 (N) handing a file URI to another app throws, so the FileProvider's
            // content URI is used instead.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                photoUri = FileProvider.GetUriForFile(context, string.Format("{0}.provider", context.ApplicationContext.PackageName), imageFile);
            }
            else
            {
                photoUri = Android.Net.Uri.FromFile(imageFile);
            }

            intent.PutExtra(MediaStore.ExtraOutput, photoUri);
            ((AppCompatActivity)context).StartActivityForResult(intent, REQUEST_IMAGE_PHOTO);
        }

        public static void GetAPicture(Context context)
        {
            var intent = new Intent();
            intent.SetType(imageType);
            intent.SetAction(Intent.ActionGetContent);
            ((AppCompatActivity)context).StartActivityForResult(Intent.CreateChooser(intent, getAPictureIntentTitle), REQUEST_IMAGE_GALLERY);
        }

        public static bool isAfter24()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                return true;
            }
            return false;
        }
    }
}
