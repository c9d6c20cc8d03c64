/*
 * Writes PDF bytes to app storage and opens them in an external viewer picked from a chooser.
 * SaveFiles stores the bytes under a fixed name and hands the path to OpenFile, which copies them
 * to the app's external files directory with a ".pdf" suffix, shares that copy through the
 * FileProvider and starts the chooser.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Support.V4.Content;
using Android.Webkit;
using Android.Widget;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using Java.IO;

namespace ZalvaVel.Droid.Helpers
{
    public class OpenFilePdfHelper
    {
        private Context context;
        private const string namePdf = "Resultado Covid";
        private const string chooseApp = "Escoger app";

        private StateLayout stateLayout;

        public OpenFilePdfHelper(Context context, StateLayout stateLayout)
        {
            this.context = context;
            this.stateLayout = stateLayout;
        }

        public void SaveFiles(byte[] bytes)
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string filePath = System.IO.Path.Combine(folderPath, namePdf);

            // A fixed name means each call overwrites the previously saved file.
            System.IO.File.WriteAllBytes(filePath, bytes);
            OpenFile(filePath, namePdf);

        }

        public void OpenFile(string filePath, string filename)
        {
            byte[] bytes = System.IO.File.ReadAllBytes(filePath);

            // The ".pdf" suffix lets MimeTypeMap find the type from the extension below.
            string myPath = context.GetExternalFilesDir(null).AbsoluteFile?.ToString() + "/" + filename + ".pdf";

            System.IO.File.WriteAllBytes(myPath, bytes);

            var myFile = new Java.IO.File(myPath);

            if (myFile.Exists())
            {
                string fileExtension = Android.Webkit.MimeTypeMap.GetFileExtensionFromUrl(Android.Net.Uri.FromFile(myFile).ToString());
                string mimeType = Android.Webkit.MimeTypeMap.Singleton.GetMimeTypeFromExtension(fileExtension);
                Intent intent = new Intent(Intent.ActionView);
                // NewTask is needed because the activity is started from the application context,
                // not an activity.
                intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                var uri = FileProvider.GetUriForFile(Application.Context, Application.Context.PackageName + ".provider", myFile);
                intent.SetDataAndType(uri, mimeType);
                // Read permission on the URI lets the chosen viewer open the file.
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);

                try
                {
                    Application.Context.StartActivity(Intent.CreateChooser(intent, chooseApp).AddFlags(ActivityFlags.NewTask));
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    Toast.MakeText(context, MedicalTestStrings.NoAppPdf, ToastLength.Short).Show();
                }

                // Runs whether or not a viewer started; if the copy does not exist, the layout is
                // left as it was.
                stateLayout.ShowContent();
            }
        }
    }
}
