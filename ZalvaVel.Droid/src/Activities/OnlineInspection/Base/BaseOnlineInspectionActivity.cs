using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.SimpleStorageService;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Adapters.OnlineInspection;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.OnlineInspection.Base
{
    /// <summary>
    /// One step of the online inspection: lists the step's photo (or video) slots, takes the one
    /// tapped with the camera, uploads it to the storage service and registers it with the
    /// inspection. Once every slot is filled, Continue opens the next step; after the video the
    /// inspection is completed.
    /// </summary>
    public abstract class BaseOnlineInspectionActivity : BaseActivity
    {
        protected abstract OnlineInspectionModel model { get; }
        protected abstract OnlineInspectionPhotoTemplateType TemplateType { get; }
        protected abstract int ColumsNumber { get; }
        protected abstract string Heading { get; }
        protected abstract string Message { get; }

        private OnlineInspectionManager manager;
        private OnlineInspectionModel inspection;
        private List<BaseInspectionFile> files;
        private BaseInspectionFile selectedFile;
        private Java.IO.File capturedFile;

        [InjectView(Resource.Id.stateLayout)]
        StateLayout stateLayout;

        [InjectView(Resource.Id.title)]
        TextView title;

        [InjectView(Resource.Id.message)]
        TextView message;

        [InjectView(Resource.Id.photosList)]
        RecyclerView photosList;

        [InjectView(Resource.Id.accept)]
        Button accept;

        protected override int LayoutResource => Resource.Layout.activity_online_inspection_photos;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override bool EnableBackNavigation => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            Title = OnlineInspectionStrings.Title;
            title.Text = Heading;
            message.Text = Message;
            accept.Text = CommonStrings.Continue;
            accept.Click += Accept_Click;
            manager = new OnlineInspectionManager();
            inspection = model;
            FetchTemplate();
        }

        private void FetchTemplate()
        {
            stateLayout.ShowProgress();
            RunInBackground(() => manager.FetchPhotosTemplate(inspection.Sequence, TemplateType), response =>
            {
                if (response.Exception != null)
                {
                    ShowErrorState(stateLayout, Resource.Drawable.item_no_content, response.Exception.Message);
                    return;
                }
                files = response.Data.ToList();
                ShowFiles();
            });
        }

        private void ShowFiles()
        {
            var adapter = new PhotosListAdapter(files, this, TemplateType);
            adapter.ItemClick += Adapter_ItemClick;
            photosList.SetLayoutManager(new GridLayoutManager(this, ColumsNumber));
            photosList.SetAdapter(adapter);
            stateLayout.ShowContent();
        }

        private void Adapter_ItemClick(object sender, BaseInspectionFile file)
        {
            if (file.IsLoadedImage)
            {
                return;
            }
            selectedFile = file;
            if (file.MultimediaType == MultimediaType.Video)
            {
                ImageCaptureHelper.TakeAVideo(this, out capturedFile);
            }
            else
            {
                ImageCaptureHelper.TakeHiddenPicture(this, out capturedFile);
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            bool captured = requestCode == ImageCaptureHelper.REQUEST_IMAGE_PHOTO || requestCode == ImageCaptureHelper.REQUEST_VIDEO_CAPTURE;
            if (captured && resultCode == Result.Ok && selectedFile != null)
            {
                UploadFile(selectedFile, capturedFile.AbsolutePath);
            }
        }

        /// <summary>
        /// The file goes to the storage service first; only once it is there is the slot
        /// registered with the inspection.
        /// </summary>
        private void UploadFile(BaseInspectionFile file, string path)
        {
            stateLayout.ShowProgress();
            var storage = ServiceLocator.Get<ISimpleStorageService>();
            var sequence = inspection.Sequence;
            storage.ActionUploadError = exception => RunOnUiThread(() => UploadError(exception.Message));
            storage.ActionUploadFinished = () =>
            {
                var response = manager.UploadFile(sequence, file);
                RunOnUiThread(() => FileRegistered(file, response));
            };
            var request = new SimpleStorageServiceRequest
            {
                FilePath = path,
                Sequence = sequence,
                MultimediaType = file.MultimediaType,
                FileType = file.FileType
            };
            Task.Run(() => storage.UploadFile(request));
        }

        private void FileRegistered(BaseInspectionFile file, BaseResponse<bool> response)
        {
            if (response.Exception != null)
            {
                UploadError(response.Exception.Message);
                return;
            }
            file.IsLoadedImage = true;
            ShowFiles();
        }

        private void UploadError(string error)
        {
            stateLayout.ShowContent();
            ShowToast(error);
        }

        private void Accept_Click(object sender, EventArgs e)
        {
            if (files == null || files.Any(x => !x.IsLoadedImage))
            {
                ShowToast(Message);
                return;
            }

            var bundle = new Bundle();
            bundle.PutString(SharedKeys.OnlineInspection, JsonConvert.SerializeObject(inspection));
            switch (TemplateType)
            {
                case OnlineInspectionPhotoTemplateType.License:
                    IntentHelper.Navigate(ActionType.Activity, typeof(UploadVehiclePhotosActivity), bundle);
                    break;
                case OnlineInspectionPhotoTemplateType.Vehicle:
                    IntentHelper.Navigate(ActionType.Activity, typeof(OnlineInspeccionAccesoriesActivity), bundle);
                    break;
                default:
                    CompleteInspection();
                    break;
            }
        }

        private void CompleteInspection()
        {
            stateLayout.ShowProgress();
            RunInBackground(() => manager.CompleteInspection(inspection), response =>
            {
                stateLayout.ShowContent();
                if (response.Exception != null || !response.Data)
                {
                    ShowToast(response.Exception?.Message ?? OnlineInspectionStrings.FailTitle);
                    return;
                }

                var confirmationStatus = new ConfirmationStatus
                {
                    Title = OnlineInspectionStrings.SuccessTitle,
                    Message = string.Empty,
                    ImageResource = Resource.Drawable.successOin,
                    PosstiveButtonTitle = CommonStrings.Agree,
                    ReturnActivity = typeof(MobilityMenuActivity).ToString()
                };
                var bundle = new Bundle();
                bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
                IntentHelper.Navigate(ActionType.Activity, typeof(OnlineInspectionConfirmationActivity), bundle);
                Finish();
            });
        }

        private void RunInBackground<T>(Func<BaseResponse<T>> work, Action<BaseResponse<T>> done)
        {
            Task.Run(work).ContinueWith(task => RunOnUiThread(() => done(task.Result)));
        }
    }
}
