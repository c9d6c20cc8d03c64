/*
 * Shows one refund requirement cell in one of two states: an empty upload field, or a preview of
 * the chosen file with a clear button. Bind first resets the cell to the upload state. It then
 * draws an image bitmap, the first page of a PDF, or a document layout, depending on DocumentType.
 * When something is shown, it sets IdRequirement to the row position. The clear button restores
 * the upload layout and wipes the type, identifier and file, so the next Bind leaves the cell
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Refunds
{
    public class GridLayoutUploadFilesViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.textViewNameRequirement)]
        readonly TextView textViewNameRequirement;

        [InjectView(Resource.Id.relativeLayoutClearFileRequirement)]
        readonly RelativeLayout relativeLayoutClearFileRequirement;

        [InjectView(Resource.Id.imageViewClearFileRequirement)]
        readonly ImageView imageViewClearFileRequirement;

        [InjectView(Resource.Id.linearLayoutFieldImageUpload)]
        LinearLayout linearLayoutFieldImageUpload;

        [InjectView(Resource.Id.linearLayoutImageViewUploaded)]
        readonly LinearLayout linearLayoutImageViewUploaded;

        [InjectView(Resource.Id.relativeLayoutUploadedImage)]
        readonly RelativeLayout relativeLayoutUploadedImage;

        [InjectView(Resource.Id.imageViewUploadedImage)]
        readonly ImageView imageViewUploadedImage;

        Bitmap imageBitmap;

        /// <summary>
        /// Set by each Bind and read by the clear button handler.
        /// </summary>
        RefundRequirement boundRequirement;

        readonly FileCaptureHelper fileCaptureHelper;
        /// <summary>
        /// The switch in Bind matches these type strings exactly. A DocumentType spelled any other
        /// way matches none of the cases.
        /// </summary>
        const string applicationPdfType = "application/pdf";
        const string applicationImageType = "application/image";
        const string applicationWordType = "application/word";
        /// <summary>
        /// These are compared for exact equality with exception messages from opening and rendering
        /// a PDF, to choose which toast to show.
        /// </summary>
        const string errorNotSuchFileDirectory = "open failed: ENOENT (No such file or directory)";
        const string erroFilePasswordRequired = "password required or incorrect password";

        public GridLayoutUploadFilesViewHolder(View itemView, Action<int> clickListener, IEnumerable<RefundRequirement> listItems) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            fileCaptureHelper = new FileCaptureHelper();
            itemView.Clickable = true;
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
            // The clear button has its own handler. The row tap above goes to the adapter.
            imageViewClearFileRequirement.Click += ImageViewClearFileRequirement_Click;
        }

        void ImageViewClearFileRequirement_Click(object sender, EventArgs e)
        {
            // Uses the requirement last bound to this holder, so it matches the row currently
            // shown.
            var item = boundRequirement;
            // The button is only visible after a shown state, and every shown state requires a
            // non-null DocumentType, so Equals has a value to call on. Both hide methods end in
            // the same upload state.
            if (item.DocumentType.Equals(applicationWordType))
            {
                HideContentWord();
            }
            else
            {
                HideContentFields();
            }
            // Clearing these three fields makes the next bind fall through the document type
            // switch and show the upload field.
            item.DocumentType = null;
            item.IdRequirement = null;
            item.FileSelected = null;
        }

        public void Bind(RefundRequirement refundRequirement, Context context, int position)
        {
            textViewNameRequirement.Text = refundRequirement.RequirementName;
            boundRequirement = refundRequirement;
            // Resetting first means a recycled cell never keeps the preview of the row it showed
            // before.
            HideContentFields();

            // A null or unknown document type matches no case, so the cell stays in the upload
            // state set above.
            switch (refundRequirement.DocumentType)
            {
                case applicationImageType:
                    GetBitmapImage(refundRequirement, context);
                    // The identifier is set during binding, and the clear button clears it
                    // again.
                    refundRequirement.IdRequirement = position.ToString();
                    ShowContentFields();
                    break;

                case applicationPdfType:
                    // A PDF is shown only if its first page renders. On failure the cell stays in
                    // the upload state and IdRequirement is left unchanged.
                    var isImageGenerated = GetMiniatureImagePdf(refundRequirement.FileSelected, context);
                    if (isImageGenerated)
                    {
                        refundRequirement.IdRequirement = position.ToString();
                        ShowContentFields();
                    }
                    break;

                case applicationWordType:
                    // Word files show a fixed layout rather than this bitmap. The null check alone
                    // decides whether that layout appears.
                    var miniature = fileCaptureHelper.GetBitMapDocument(refundRequirement.FileSelected);
                    if (miniature != null)
                    {
                        var uri = Android.Net.Uri.Parse(refundRequirement.FileSelected);
                        refundRequirement.IdRequirement = position.ToString();
                        ShowContentWord();
                    }
                    break;
            }
        }

        void GetBitmapImage(RefundRequirement refundRequirement, Context context)
        {
            // With no path, nothing is loaded and the image view keeps whatever it held.
            if (!string.IsNullOrEmpty(refundRequirement.FileSelected))
            {
                var uri = Android.Net.Uri.Parse(refundRequirement.FileSelected);
                imageBitmap = fileCaptureHelper.GetBitmap(uri, context);
                imageViewUploadedImage.SetImageBitmap(imageBitmap);
                GC.Collect();
            }
        }

        bool GetMiniatureImagePdf(string path, Context context)
        {
            try
            {
                // Opens the file read-only and renders page 0 into a bitmap the page's size in
                // points, for example 612 by 792 for a US Letter page.
                var pdfFile = new Java.IO.File(path);
                var mFileDescriptor = ParcelFileDescriptor.Open(pdfFile, ParcelFileMode.ReadOnly);
                var mPdfRenderer = new PdfRenderer(mFileDescriptor);

                var page = mPdfRenderer.OpenPage(0);

                var bitmapPdf = Bitmap.CreateBitmap(page.Width, page.Height, Bitmap.Config.Argb8888);
                // Passing null for both the clip and the transform renders the whole page, scaled
                // to fill the bitmap.
                page.Render(bitmapPdf, null, null, PdfRenderMode.ForDisplay);

                imageViewUploadedImage.SetImageBitmap(bitmapPdf);
                GC.Collect();

                // The page is closed before the renderer because PdfRenderer allows only one open
                // page at a time.
                page.Close();
                mPdfRenderer.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Only the two known messages produce a toast. Any other failure returns false
                // with no message, leaving the upload state.
                if (ex.Message.Equals(errorNotSuchFileDirectory))
                {
                    Toast.MakeText(context, CommonStrings.ErrorGeneric, ToastLength.Short)?.Show();
                }
                else if (ex.Message.Equals(erroFilePasswordRequired))
                {
                    Toast.MakeText(context, RefundStrings.DocumentPasswordProtected, ToastLength.Short)?.Show();
                }

                return false;
            }
        }

        /// <summary>
        /// Preview state for images and PDFs: the upload field and the document layout are gone,
        /// and the image preview and the clear button are visible.
        /// </summary>
        void ShowContentFields()
        {
            linearLayoutFieldImageUpload.Visibility = ViewStates.Gone;
            linearLayoutImageViewUploaded.Visibility = ViewStates.Gone;
            relativeLayoutUploadedImage.Visibility = ViewStates.Visible;
            relativeLayoutClearFileRequirement.Visibility = ViewStates.Visible;
        }

        void HideContentFields()
        {
            linearLayoutFieldImageUpload.Visibility = ViewStates.Visible;
            relativeLayoutUploadedImage.Visibility = ViewStates.Gone;
            linearLayoutImageViewUploaded.Visibility = ViewStates.Gone;
            // An invisible view takes no taps, so the clear handler can only run from a shown
            // state.
            relativeLayoutClearFileRequirement.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Preview state for Word files: the document layout and clear button are shown instead of
        /// the image preview.
        /// </summary>
        void ShowContentWord()
        {
            linearLayoutImageViewUploaded.Visibility = ViewStates.Visible;
            relativeLayoutClearFileRequirement.Visibility = ViewStates.Visible;
            linearLayoutFieldImageUpload.Visibility = ViewStates.Gone;
            relativeLayoutUploadedImage.Visibility = ViewStates.Gone;
        }

        void HideContentWord()
        {
            linearLayoutFieldImageUpload.Visibility = ViewStates.Visible;
            linearLayoutImageViewUploaded.Visibility = ViewStates.Gone;
            relativeLayoutUploadedImage.Visibility = ViewStates.Gone;
            relativeLayoutClearFileRequirement.Visibility = ViewStates.Invisible;
        }
    }
}
