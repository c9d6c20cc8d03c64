/*
 * Runs the refund attachment step. Once storage and camera permissions are granted, it fetches the
 * refund's requirements and an upload token, then shows one grid cell per requirement. Tapping a
 * cell lets the user attach a camera photo, a gallery image or a document to that requirement.
 * Each chosen file is resolved to a URI or path, size-checked, base64-encoded and decoded into a
 * stream, then uploaded to blob storage with the token; the shared position field ties the tap,
 * the activity result and the upload callbacks to the same requirement. Each successful upload
 * rebuilds the refund's requirement list, and the finish button validates that list and submits
 * the refund, blocking back navigation while it runs.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Refunds;
using ZalvaVel.Droid.Callbacks.Permissions;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Refunds;
using System;
using System.Collections.Generic;
using System.Linq;
using ActivityThemes = ZalvaVel.Droid.Models.Enumerations.ActivityThemes;
using ZalvaVel.Droid.Util.Constants;

namespace ZalvaVel.Droid.Activities.Refunds
{
    /// <summary>
    /// Upload files form activity.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask, WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
    public class UploadFilesFormActivity : BaseActivity
    {
        #region Variables

        /// <summary>
        /// Content-provider authorities that GetActualPathFromFile compares with a picked document
        /// URI's authority to choose how the file path is resolved; any other authority yields no
        /// path.
        /// </summary>
        private const string externalStorageAuthority = "com.android.externalstorage.documents";
        private const string downloadsAuthority = "com.android.providers.downloads.documents";
        private const string diskAuthority = "com.google.android.apps.docs.storage";
        private const string diskLegacyAuthority = "com.google.android.apps.docs.storage.legacy";

        /// <summary>
        /// Source codes passed to ValidateSizeFile to tell it whether a file came from the gallery,
        /// the document picker or the camera. The activity request codes come from the capture
        /// helpers instead.
        /// </summary>
        private const int codGallery = 100;
        private const int codDocument = 200;
        private const int codPhoto = 300;

        /// <summary>
        /// A document id whose volume part equals this value (case-insensitive) maps under the
        /// external storage directory; any other volume maps under sdcardExternalStorage.
        /// </summary>
        private const string primaryStorage = "primary";
        private const string sdcardExternalStorage = "/storage/";
        private const string slash = "/";
        /// <summary>
        /// Format for the FileProvider authority, filled with the application package name.
        /// </summary>
        private const string extensionProvider = "{0}.provider";

        /// <summary>
        /// Separator between the volume and the relative path in an external storage document id.
        /// </summary>
        private const char twoPoint = ':';

        /// <summary>
        /// Used both as array indices into split document ids and as bottom-sheet item positions.
        /// </summary>
        private const int zero = 0;
        private const int one = 1;
        private const int two = 2;

        /// <summary>
        /// One field per request view model; each is replaced with a fresh instance from
        /// GetViewModel whenever its request is sent again.
        /// </summary>
        private RefundRequirementsViewModel refundRequirementsViewModel;
        private RefundRequirementTokenViewModel refundRequirementTokenViewModel;
        private SendFileToBlobStorageViewModel sendFileToBlobStorageViewModel;
        private CreateRefundViewModel createRefundViewModel;
        private AttachFileFactory attachFileFactory;

        /// <summary>
        /// The refund under construction, deserialized from the launching intent. It is the request
        /// for the requirement and token fetches; User and Refund.Requirements are filled here
        /// before it is submitted and passed on.
        /// </summary>
        private CreateRefundModel createRefund;
        /// <summary>
        /// Requirements returned by the server. The entry at position is the one being attached,
        /// and its FileName, FileSelected and DocumentType are what uploads, the adapter and final
        /// validation read.
        /// </summary>
        private List<RefundRequirement> refundRequirements;
        /// <summary>
        /// Blob storage base URL and token from the token request. CreateRefundUploadFileModel
        /// reads it, so an upload relies on the token response having arrived first.
        /// </summary>
        private RefundRequirementToken requirementToken;
        private AccountManager accountManager;
        private FileCaptureHelper fileCaptureHelper;
        private RefundsManager refundManager;
        private GridLayoutUploadFilesAdapter adapter;
        /// <summary>
        /// Attach options, rebuilt from AttachFileFactory on each requirement tap and shown in the
        /// bottom sheet.
        /// </summary>
        private IEnumerable<Core.Business.Models.Common.BaseItem> listAttachFiles;
        /// <summary>
        /// Rebuilt in SendFileToBlobStorageSuccess from every requirement that has a file name,
        /// then assigned to the refund.
        /// </summary>
        private List<RequirementModel> requirementModelList = new List<RequirementModel>();
        private RequirementModel requirementModel = new RequirementModel();
        /// <summary>
        /// Destination file of the last camera capture; OpenCamera sets it and GeneratePhotoTaken
        /// reads it when the camera returns.
        /// </summary>
        private Java.IO.File mediaPath;

        /// <summary>
        /// False while a refund submission is in flight; OnBackPressed and the toolbar handler then
        /// do nothing until CreateRefundRequestError sets it back.
        /// </summary>
        private bool eventBackPressed = true;
        /// <summary>
        /// Index into refundRequirements of the requirement last tapped; the activity result,
        /// SetRequirements and both upload callbacks all write to this entry.
        /// </summary>
        private int position;

        #endregion Variables

        #region Bind Views

        /// <summary>
        /// Filled by Cheeseknife.Inject in OnCreate, so these views cannot be used before that
        /// call.
        /// </summary>
        [InjectView(Resource.Id.mainView)] private View mainView;
        [InjectView(Resource.Id.indicatorUploadFilesStateLayout)] private StateLayout stateLayoutUploadFiles;
        [InjectView(Resource.Id.textViewInformationTitleUploadFiles)] private TextView textViewInformationTitleUploadFiles;
        [InjectView(Resource.Id.textViewInformationDescriptionUploadFiles)] private TextView textViewInformationDescriptionUploadFiles;
        [InjectView(Resource.Id.recyclerViewUploadFiles)] private RecyclerView recyclerViewUploadFiles;
        [InjectView(Resource.Id.buttonSaveRefundUploadFiles)] private TextView buttonSaveRefundUploadFiles;

        #endregion Bind Views

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this <see cref="UploadFilesFormActivity"/> enable back navigation.
        /// </summary>
        /// <value><c>true</c> if enable back navigation; otherwise, <c>false</c>.</value>
        protected override bool EnableBackNavigation => true;

        /// <summary>
        /// Gets the base theme.
        /// </summary>
        /// <value>The base theme.</value>
        protected override ZalvaVel.Droid.Models.Enumerations.ActivityThemes BaseTheme => ActivityThemes.Default;

        /// <summary>
        /// Gets the layout resource.
        /// </summary>
        protected override int LayoutResource => Resource.Layout.upload_files_form;

        #endregion Properties

        #region Methods

        #region Permissions

        /// <summary>
        /// Configure permissions to activity.
        /// </summary>
        private void ConfigPermissions()
        {
            // Denials that need a rationale are reported through mainView; a "never ask again"
            // answer is shown in the state layout instead.
            DeniedRationalePermissionCallback deniedRationalePermission = new DeniedRationalePermissionCallback(this, mainView);
            StateLayoutNeverAskCallback neverAskPermission = new StateLayoutNeverAskCallback(stateLayoutUploadFiles);

            RuntimePermission.SetOnDeniedPermission(deniedRationalePermission);
            RuntimePermission.SetOnNeverAskPermission(neverAskPermission);

            // Requirements are fetched only from this success event, so the screen stays in its
            // progress state until permissions succeed.
            RuntimePermission.OnRequestedPermissionSuccess += PermissionRequested;

            // Storage read and camera are both mandatory, each with its own request code and
            // reason text.
            List<PermissionModel> listPermissions = new List<PermissionModel>
            {
                new PermissionModel
                {
                    Name = Android.Manifest.Permission.ReadExternalStorage,
                    Mandatory = true,
                    RequestCode = RequestCodeConstant.RequestStorage,
                    PermissionReason = PermissionStrings.Storage
                },
                new PermissionModel
                {
                    Name = Android.Manifest.Permission.Camera,
                    Mandatory = true,
                    RequestCode = RequestCodeConstant.RequestCamera,
                    PermissionReason = PermissionStrings.Camera
                }
            };

            RuntimePermission.RequestPermission(listPermissions);
        }

        /// <summary>
        /// Permissions the requested.
        /// </summary>
        /// <param name="permissions">Permissions.</param>
        private void PermissionRequested(IEnumerable<PermissionModel> permissions)
        {
            // The granted list is not inspected; any success callback starts the requirement
            // fetch.
            FetchRequirements();
        }

        #endregion Permissions

        #region Lifecycle Methods

        /// <summary>
        /// Raises the create event.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Binds the InjectView fields; it must run before ConfigPermissions and SetLabels
            // touch them.
            Cheeseknife.Inject(this);

            refundManager = new RefundsManager();
            accountManager = new AccountManager();
            fileCaptureHelper = new FileCaptureHelper();

            // Installs a VM policy built with no options set, replacing any policy set earlier in
            // the process.
            var builder = new StrictMode.VmPolicy.Builder();
            StrictMode.SetVmPolicy(builder.Build());

            // The caller passes the refund as JSON under SharedKeys.CreateRefund;
            // CreateRefundRequestSuccess forwards it under the same key.
            createRefund = JsonConvert.DeserializeObject<CreateRefundModel>(Intent.GetStringExtra(SharedKeys.CreateRefund));

            // Progress stays visible until a request callback switches the state layout.
            stateLayoutUploadFiles.ShowProgress();
            ConfigPermissions();
            SetLabels();
        }

        /// <summary>
        /// Raises the back pressed event.
        /// </summary>
        public override void OnBackPressed()
        {
            // While a submission is running the press is swallowed; otherwise it goes to the base
            // class.
            if (eventBackPressed) { base.OnBackPressed(); }
        }

        /// <summary>
        /// Raises the options item selected event.
        /// </summary>
        /// <returns>The options item selected.</returns>
        /// <param name="item">Item.</param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // While back navigation is blocked, the item is reported as unhandled by returning
            // false.
            if (eventBackPressed)
            {
                OnBackPressed();
                return true;
            }
            return false;
        }

        #endregion Lifecycle Methods

        #region Setters

        /// <summary>
        /// Sets the labels.
        /// </summary>
        private void SetLabels()
        {
            TitleBar = RefundStrings.CreateRefund;

            textViewInformationTitleUploadFiles.Text = RefundStrings.TitleAttachFiles;
            textViewInformationDescriptionUploadFiles.Text = RefundStrings.DescriptionAttachFiles;
            buttonSaveRefundUploadFiles.Text = RefundStrings.FinishRefund;

            // The finish button is wired here once, since SetLabels runs only from OnCreate.
            buttonSaveRefundUploadFiles.Click += OnFinishRefund;
        }

        /// <summary>
        /// Shows the recycler bottom sheet.
        /// </summary>
        private void ShowRecyclerBottomSheet()
        {
            // Each attach option becomes a selection item carrying its title, image name and
            // colour. The sheet lists them in factory order, and the tapped index is handled by
            // RecyclerBottomSheetAttachFiles_OnItemClick.
            var listSelection = listAttachFiles.ToList().ConvertAll(x => new SelectionListItem
            {
                Title = x.Title,
                DefaultImageName = x.DefaultImageName,
                DefaultImageHexColor = x.DefaultImageHexColor
            });

            var bottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(CommonStrings.SelectAttachFiles, listSelection, -1, RecyclerViewType.VerticalList);

            bottomSheet.OnItemClick += RecyclerBottomSheetAttachFiles_OnItemClick;
            bottomSheet.Show(SupportFragmentManager, null);
        }

        #endregion Setters

        #region Refund

        /// <summary>
        /// Sends the request refund.
        /// </summary>
        private void SendRequestRefund()
        {
            // Back navigation stays blocked from here on until the screen is left or the error
            // callback sets it back.
            eventBackPressed = false;
            // The cached profile's account id is set as the refund user just before the request is
            // built.
            createRefund.Refund.User = accountManager.FetchCachedProfile().GetAccountId();
            stateLayoutUploadFiles.ShowProgress();
            // All four requests here follow the same pattern: get the view model, set its request,
            // register success and error callbacks with ViewModelManager, then call InitObserver.
            createRefundViewModel = GetViewModel(typeof(CreateRefundViewModel)) as CreateRefundViewModel;
            createRefundViewModel.SetRequest(createRefund.Refund);

            ViewModelManager.AddViewModel(createRefundViewModel, CreateRefundRequestSuccess, CreateRefundRequestError);

            createRefundViewModel.InitObserver();
        }

        /// <summary>
        /// Sends the file to blob storage.
        /// </summary>
        /// <param name="fileModel">File model.</param>
        private void SendFileToBlobStorage(RefundUploadFileModel fileModel)
        {
            // Progress stays up until SendFileToBlobStorageSuccess or SendFileToBlobStorageError
            // shows the content again.
            stateLayoutUploadFiles.ShowProgress();
            sendFileToBlobStorageViewModel = GetViewModel(typeof(SendFileToBlobStorageViewModel)) as SendFileToBlobStorageViewModel;
            sendFileToBlobStorageViewModel.SetRequest(fileModel);

            ViewModelManager.AddViewModel(sendFileToBlobStorageViewModel, SendFileToBlobStorageSuccess, SendFileToBlobStorageError);

            sendFileToBlobStorageViewModel.InitObserver();
        }

        /// <summary>
        /// Creates the refund upload file model.
        /// </summary>
        /// <returns>The refund upload file model.</returns>
        /// <param name="file">File.</param>
        private RefundUploadFileModel CreateRefundUploadFileModel(System.IO.Stream file, string fileName)
        {
            // Pairs the stream with its stored file name and with the base URL and token from
            // requirementToken, which must already be set.
            return new RefundUploadFileModel
            {
                UrlBaseBlobStorage = requirementToken.UrlBase,
                NameFile = fileName,
                TokenBlobStorage = requirementToken.Token,
                File = file
            };
        }

        /// <summary>
        /// Fetches the refund requirement token.
        /// </summary>
        private void FetchRefundRequirementToken()
        {
            // Called from RequirementsSuccess. Only its success callback shows the content, so the
            // grid stays under progress until the token arrives.
            refundRequirementTokenViewModel = GetViewModel(typeof(RefundRequirementTokenViewModel)) as RefundRequirementTokenViewModel;
            refundRequirementTokenViewModel.SetRequest(createRefund);

            ViewModelManager.AddViewModel(refundRequirementTokenViewModel, RefundRequirementTokenSuccess, RefundRequirementTokenError);

            refundRequirementTokenViewModel.InitObserver();
        }

        /// <summary>
        /// Fetches the requirements.
        /// </summary>
        private void FetchRequirements()
        {
            stateLayoutUploadFiles.ShowProgress();
            refundRequirementsViewModel = GetViewModel(typeof(RefundRequirementsViewModel)) as RefundRequirementsViewModel;
            refundRequirementsViewModel.SetRequest(createRefund);

            ViewModelManager.AddViewModel(refundRequirementsViewModel, RequirementsSuccess, RequirementsError);

            refundRequirementsViewModel.InitObserver();
        }

        #endregion Refund

        #region Recycler and Option Select File

        /// <summary>
        /// Sets the recycler parameters.
        /// </summary>
        /// <param name="countColumns">Count columns.</param>
        private void SetRecyclerParams(int countColumns)
        {
            // A new adapter is created and its click handler wired each time, before the layout
            // manager and adapter are attached.
            adapter = new GridLayoutUploadFilesAdapter(this);

            adapter.OnItemClick += Adapter_OnItemClick;

            // countColumns is the number of requirements, so 3 requirements give a grid of 3
            // columns in a single row.
            recyclerViewUploadFiles.SetLayoutManager(new GridLayoutManager(this, countColumns, GridLayoutManager.Vertical, false));
            recyclerViewUploadFiles.SetAdapter(adapter);
            recyclerViewUploadFiles.NestedScrollingEnabled = false;
        }

        /// <summary>
        /// Opens the camera.
        /// </summary>
        private void OpenCamera()
        {
            // The helper starts the camera and returns, through the out parameter, the file it
            // will write to; that file is kept in mediaPath for GeneratePhotoTaken.
            ImageCaptureHelper.TakeAPicture(this, out Java.IO.File takeAPicture);
            mediaPath = takeAPicture;
        }

        /// <summary>
        /// Opens the gallery.
        /// </summary>
        private void OpenGallery()
        {
            ImageCaptureHelper.GetAPicture(this);
        }

        /// <summary>
        /// Opens the file.
        /// </summary>
        private void OpenFile()
        {
            FileCaptureHelper.GetDocument(this);
        }

        #endregion Recycler and Option Select File

        #region Permissions and Select File

        /// <summary>
        /// Raises the activity result event.
        /// </summary>
        /// <param name="requestCode">Request code.</param>
        /// <param name="resultCode">Result code.</param>
        /// <param name="data">Data.</param>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            switch (requestCode)
            {
                // The capture helpers' codes for camera, gallery and document; cancelled results
                // are ignored.
                case ImageCaptureHelper.REQUEST_IMAGE_PHOTO:

                    if (resultCode == Result.Ok)
                    {
                        GeneratePhotoTaken();
                    }
                    break;

                case ImageCaptureHelper.REQUEST_IMAGE_GALLERY:

                    if (resultCode == Result.Ok)
                    {
                        GeneratePhotoGallery(data);
                    }
                    break;

                case FileCaptureHelper.REQUEST_FILE_CAPTURE:

                    if (resultCode == Result.Ok)
                    {
                        GenerateDocument(data);
                    }
                    break;
            }
        }

        /// <summary>
        /// Generates the photo taken.
        /// </summary>
        private void GeneratePhotoTaken()
        {
            try
            {
                // This intent is only used to broadcast the new photo's URI after the size check
                // passes.
                var mediaScanIntent = new Intent("android.intent.action.CREATE_DOCUMENT");
                var viewFile = new Intent(Intent.ActionView);

                Android.Net.Uri filePath = null;

                // Below SDK 24 a plain file URI is used; from 24 upward, where a file URI sent
                // to another app throws, the path is wrapped through the FileProvider named
                // "<package>.provider", e.g. "com.example.app.provider".
                if (Build.VERSION.SdkInt < BuildVersionCodes.N)
                {
                    filePath = Android.Net.Uri.FromFile(mediaPath);
                }
                else
                {
                    filePath = FileProvider.GetUriForFile(this, string.Format(extensionProvider, ApplicationContext.PackageName), mediaPath);
                }

                // For camera photos the captured file's byte length is passed. ValidateSizeFile
                // returns true when the file is over the limit, which leads to the size toast.
                var fileLenght = mediaPath.Length();
                if (!fileCaptureHelper.ValidateSizeFile(filePath.ToString(), this, codPhoto, fileLenght))
                {
                    mediaScanIntent.SetData(filePath);
                    this.SendBroadcast(mediaScanIntent);

                    // The selected requirement is updated first; CreateRequirement then encodes
                    // and uploads the photo, and its null file type marks it as an image.
                    ActionSelectionFile(filePath.ToString(), FileStrings.ApplicationImage);
                    CreateRequirement($"{filePath}", null);
                }
                else
                {
                    ShowToast(ExceptionStrings.FileSizeMax);
                }
            }
            catch (Exception)
            {
                // Any failure while resolving, checking or encoding the photo ends in a generic
                // error toast.
                ShowToast(CommonStrings.ErrorGeneric);
            }
        }

        /// <summary>
        /// Generates the photo gallery.
        /// </summary>
        /// <param name="data">Data.</param>
        private void GeneratePhotoGallery(Intent data)
        {
            // Gallery images are checked by URI alone, without a length, and go through the image
            // path with a null file type.
            var uri = data.Data;
            if (!fileCaptureHelper.ValidateSizeFile(uri.ToString(), this, codGallery))
            {
                ActionSelectionFile(uri.ToString(), FileStrings.ApplicationImage);
                CreateRequirement(uri.ToString(), null);
            }
            else
            {
                ShowToast(ExceptionStrings.FileSizeMax);
            }
        }

        /// <summary>
        /// Generates the document.
        /// </summary>
        /// <param name="data">Data.</param>
        private void GenerateDocument(Intent data)
        {
            var uri = data.Data;
            // Resolves a file path from the URI's provider authority. An unrecognized provider
            // gives null, which ends in the generic error toast.
            var filePath = GetActualPathFromFile(uri);
            var fileType = fileCaptureHelper.GetMimeType(uri, this);

            if (!fileCaptureHelper.ValidateSizeFile(filePath, this, codDocument))
            {
                if (filePath != null)
                {
                    // Only a MIME type equal to FileStrings.ApplicationPdf is treated as PDF; any
                    // other document is labelled as Word.
                    if (fileType.Equals(FileStrings.ApplicationPdf))
                    {
                        ActionSelectionFile(filePath, FileStrings.ApplicationPdf);
                        CreateRequirement(filePath, FileStrings.ApplicationPdf);
                    }
                    else
                    {
                        ActionSelectionFile(filePath, FileStrings.ApplicationWord);
                        CreateRequirement(filePath, FileStrings.ApplicationWord);
                    }
                }
                else
                {
                    ShowToast(CommonStrings.ErrorGeneric);
                }
            }
            else
            {
                ShowToast(ExceptionStrings.FileSizeMax);
            }
        }

        /// <summary>
        /// Creates the requirement.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <param name="fileType">File type.</param>
        private void CreateRequirement(string path, string fileType)
        {
            // The type comes from the URI's MIME type and falls back to
            // FileStrings.ApplicationWord when empty; it is used to name image files.
            var uri = Android.Net.Uri.Parse(path);
            var type = !string.IsNullOrEmpty(ValidateTypeDocument(uri)) ? ValidateTypeDocument(uri) : FileStrings.ApplicationWord;

            string fileBase64 = GetFileToBase64(uri, fileType);
            // The helper returns base64, which is decoded straight back to raw bytes for the
            // upload stream.
            byte[] decodeArray = Convert.FromBase64String(fileBase64);

            var fileName = GetFileName(fileType, type);
            // The name is recorded on the selected requirement before the upload starts;
            // SendFileToBlobStorageError clears it if the upload fails.
            SetRequirements(fileName);

            var testStream = new System.IO.MemoryStream(decodeArray);
            var fileModel = CreateRefundUploadFileModel(testStream, fileName);
            RequestSendFileBlobStorage(fileModel);
        }

        /// <summary>
        /// Requests the send file blob storage.
        /// </summary>
        /// <param name="fileModel">File model.</param>
        private void RequestSendFileBlobStorage(RefundUploadFileModel fileModel)
        {
            // The upload starts only when a name was generated; an empty name shows a generic
            // error and no upload is started.
            if (!string.IsNullOrEmpty(fileModel.NameFile))
            {
                SendFileToBlobStorage(fileModel);
            }
            else
            {
                ShowToast(CommonStrings.ErrorGeneric);
            }
        }

        /// <summary>
        /// Sets the requirements.
        /// </summary>
        /// <param name="fileName">File name.</param>
        private void SetRequirements(string fileName)
        {
            // Writes into the shared requirementModel and into the requirement at position.
            // SendFileToBlobStorageSuccess rebuilds the request list from refundRequirements, not
            // from this model.
            requirementModel.FileId = fileName;
            refundRequirements[position].FileName = fileName;
            requirementModel.RequirementCode = refundRequirements[position].RequirementCode;
            requirementModel.RequirementName = refundRequirements[position].RequirementName;
        }

        /// <summary>
        /// Gets the file to base64.
        /// </summary>
        /// <returns>The file to base64.</returns>
        /// <param name="uri">URI.</param>
        /// <param name="fileType">File type.</param>
        private string GetFileToBase64(Android.Net.Uri uri, string fileType)
        {
            // A null file type means a camera or gallery image, encoded from the URI; documents
            // are read from the path string.
            if (fileType == null)
            {
                return fileCaptureHelper.EncodeImage(uri, this);
            }
            else
            {
                return fileCaptureHelper.GetBitMapDocument(uri.ToString());
            }
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <returns>The file name.</returns>
        /// <param name="fileType">File type.</param>
        /// <param name="type">Type.</param>
        private string GetFileName(string fileType, string type)
        {
            // Images are named from the MIME type read off their URI; documents are named from the
            // file type chosen in GenerateDocument.
            if (fileType == null)
            {
                return fileCaptureHelper.GenerateNameToFile(type);
            }
            else
            {
                return fileCaptureHelper.GenerateNameToFile(fileType);
            }
        }

        /// <summary>
        /// Actions the selection file.
        /// </summary>
        /// <param name="uri">URI.</param>
        /// <param name="documentType">Document type.</param>
        private void ActionSelectionFile(string uri, string documentType)
        {
            // Stores the chosen URI or path and its type on the requirement being attached, so the
            // adapter shows it after the next UpdateData.
            refundRequirements[position].FileSelected = uri;
            refundRequirements[position].DocumentType = documentType;
        }

        /// <summary>
        /// Validates the type document.
        /// </summary>
        /// <returns>The type document.</returns>
        /// <param name="uri">URI.</param>
        private string ValidateTypeDocument(Android.Net.Uri uri)
        {
            return fileCaptureHelper.GetMimeType(uri, this);
        }

        /// <summary>
        /// Raises the request permissions result event.
        /// </summary>
        /// <param name="requestCode">Request code.</param>
        /// <param name="permissions">Permissions.</param>
        /// <param name="grantResults">Grant results.</param>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Forwards the result to RuntimePermission, which raises the success, denied or
            // never-ask callbacks set in ConfigPermissions.
            RuntimePermission.OnRequestPermissionsResult(permissions, grantResults);
        }

        /// <summary>
        /// Gets the actual path from file.
        /// </summary>
        /// <returns>The actual path from file.</returns>
        /// <param name="uri">URI.</param>
        private string GetActualPathFromFile(Android.Net.Uri uri)
        {
            // Authorities are tested in the order downloads, drive, external storage, drive
            // legacy; both drive authorities use the copying path.
            if (IsDownloadsDocument(uri))
            {
                return GetDowmloadFileAbsolutePath(this, uri);
            }
            else if (IsDiskContentUri(uri))
            {
                return GetDriveFileAbsolutePath(this, uri);
            }
            else if (IsExternalStorageDocument(uri))
            {
                return GetExternaStoragelFileAbsolutePath(this, uri);
            }
            else if (IsDiskLegacyContentUri(uri))
            {
                return GetDriveFileAbsolutePath(this, uri);
            }
            return null;
        }

        /// <summary>
        /// Gets the dowmload file absolute path.
        /// </summary>
        /// <returns>The dowmload file absolute path.</returns>
        /// <param name="context">Context.</param>
        /// <param name="uri">URI.</param>
        private string GetDowmloadFileAbsolutePath(Context context, Android.Net.Uri uri)
        {
            // Only the display name is taken from the provider, and the path is rebuilt under the
            // public Downloads directory, for example the Downloads directory + "/" +
            // "invoice.pdf". Returns null when no name is found.
            var fileName = fileCaptureHelper.GetFileName(context, uri);
            if (fileName != null)
            {
                return (Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads)) + slash + fileName;
            }
            return null;
        }

        /// <summary>
        /// Gets the drive file absolute path.
        /// </summary>
        /// <returns>The drive file absolute path.</returns>
        /// <param name="context">Context.</param>
        /// <param name="uri">URI.</param>
        private static string GetDriveFileAbsolutePath(Context context, Android.Net.Uri uri)
        {
            // Copies the provider's content into the app cache directory under its display name
            // and returns the copy's absolute path. These are declared outside the try so the
            // finally block can close whichever were opened.
            ICursor cursor = null;
            Java.IO.FileInputStream inputStream = null;
            Java.IO.FileOutputStream outputStream = null;

            try
            {
                cursor = context.ContentResolver.Query(uri, new[] { OpenableColumns.DisplayName }, null, null, null);
                if (cursor != null && cursor.MoveToFirst())
                {
                    int nameIndex = cursor.GetColumnIndexOrThrow(OpenableColumns.DisplayName);
                    // Path.GetFileName keeps only the last segment of the display name.
                    string name = System.IO.Path.GetFileName(cursor.GetString(nameIndex));

                    if (uri == null)
                    {
                        return null;
                    }

                    var contentResolver = context.ContentResolver;
                    var destinationFile = new Java.IO.File(context.CacheDir, name);
                    var destinationParent = destinationFile.CanonicalFile.ParentFile;
                    // The copy is made only when its canonical parent is the cache directory
                    // itself; a name such as ".." resolves elsewhere and returns null.
                    if (destinationParent == null || !destinationParent.Equals(context.CacheDir.CanonicalFile))
                    {
                        return null;
                    }

                    string destinationPath = destinationFile.AbsolutePath;

                    // The content is read through a read-only file descriptor and copied in
                    // 4096-byte chunks until Read returns -1.
                    var parcelFileDescriptor = contentResolver.OpenFileDescriptor(uri, "r");
                    var fileDescriptor = parcelFileDescriptor.FileDescriptor;
                    inputStream = new Java.IO.FileInputStream(fileDescriptor);
                    outputStream = new Java.IO.FileOutputStream(destinationPath);
                    int read = zero;
                    byte[] buffer = new byte[4096];
                    while ((read = inputStream.Read(buffer)) != -1)
                    {
                        outputStream.Write(buffer, zero, read);
                    }

                    return new Java.IO.File(destinationPath).AbsolutePath;
                }
            }
            finally
            {
                cursor?.Close();
                inputStream?.Close();
                outputStream?.Close();
            }
            // Reached when the query returns no cursor or no rows; the result is then an empty
            // string, not null.
            return string.Empty;
        }

        /// <summary>
        /// Gets the externa storage file absolute path.
        /// </summary>
        /// <returns>The externa storage file absolute path.</returns>
        /// <param name="context">Context.</param>
        /// <param name="uri">URI.</param>
        private static string GetExternaStoragelFileAbsolutePath(Context context, Android.Net.Uri uri)
        {
            // Document ids have the form "volume:relative/path". For example,
            // "primary:Documents/a.pdf" gives the external storage directory followed by
            // "/Documents/a.pdf", and "1A2B-3C4D:a.pdf" gives "/storage/1A2B-3C4D/a.pdf".
            string docId = DocumentsContract.GetDocumentId(uri);
            var split = docId.Split(new[] { twoPoint });
            var type = split[zero];

            if (primaryStorage.Equals(type, StringComparison.OrdinalIgnoreCase))
            {
                return $"{Android.OS.Environment.ExternalStorageDirectory}{slash}{split[one]}";
            }
            else
            {
                return $"{sdcardExternalStorage}{split[zero]}{slash}{split[one]}";
            }
        }

        /// <summary>
        /// Determines whether is external storage document the specified uri.
        /// </summary>
        /// <returns><c>true</c> if is external storage document the specified uri; otherwise, <c>false</c>.</returns>
        /// <param name="uri">URI.</param>
        private static bool IsExternalStorageDocument(Android.Net.Uri uri)
        {
            // An exact, case-sensitive comparison of the URI authority with the constant; a null
            // authority gives false.
            return externalStorageAuthority.Equals(uri.Authority);
        }

        /// <summary>
        /// Determines whether is downloads document the specified uri.
        /// </summary>
        /// <returns><c>true</c> if is downloads document the specified uri; otherwise, <c>false</c>.</returns>
        /// <param name="uri">URI.</param>
        private static bool IsDownloadsDocument(Android.Net.Uri uri)
        {
            return downloadsAuthority.Equals(uri.Authority);
        }

        /// <summary>
        /// Determines whether is disk content URI the specified uri.
        /// </summary>
        /// <returns><c>true</c> if is disk content URI the specified uri; otherwise, <c>false</c>.</returns>
        /// <param name="uri">URI.</param>
        private static bool IsDiskContentUri(Android.Net.Uri uri)
        {
            return diskAuthority.Equals(uri.Authority);
        }

        /// <summary>
        /// Determines whether is disk legacy content URI the specified uri.
        /// </summary>
        /// <returns><c>true</c> if is disk legacy content URI the specified uri; otherwise, <c>false</c>.</returns>
        /// <param name="uri">URI.</param>
        private static bool IsDiskLegacyContentUri(Android.Net.Uri uri)
        {
            return diskLegacyAuthority.Equals(uri.Authority);
        }

        #endregion Permissions and Select File

        #region Success and Error

        /// <summary>
        /// Creates the refund request success.
        /// </summary>
        /// <param name="response">Response.</param>
        private void CreateRefundRequestSuccess(BaseResponse<bool> response)
        {
            // Passes the refund, now carrying its user and requirements, to the confirmation
            // screen as JSON under the key it arrived with. Back navigation is not re-enabled
            // here.
            Bundle parameters = new Bundle();
            parameters.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(createRefund));
            IntentHelper.Navigate(ActionType.Activity, typeof(RefundRequestCreatedActivity), parameters);
        }

        /// <summary>
        /// Creates the refund request error.
        /// </summary>
        /// <param name="exception">Exception.</param>
        private void CreateRefundRequestError(Exception exception)
        {
            // Re-enables back navigation and replaces the content with an error state carrying the
            // exception message.
            eventBackPressed = true;
            ShowErrorState(stateLayoutUploadFiles, Resource.Drawable.img_failure_requirement_refund, exception.Message);
        }

        /// <summary>
        /// Sends the file to blob storage success.
        /// </summary>
        /// <param name="response">Response.</param>
        private void SendFileToBlobStorageSuccess(BaseResponse<string> response)
        {
            // The adapter is refreshed after the upload succeeds; a failed upload clears the
            // requirement's file, so it shows and validates as not attached.
            adapter.UpdateData(refundRequirements);
            stateLayoutUploadFiles.ShowContent();

            // Rebuilt from scratch after each upload, so earlier uploads are kept. Every
            // requirement with a file name becomes one RequirementModel: with 3 requirements of
            // which 2 have names, Requirements ends with 2 entries.
            requirementModelList = new List<RequirementModel>();

            createRefund.Refund.Requirements = new List<RequirementModel>();

            foreach (var item in refundRequirements)
            {
                requirementModel = new RequirementModel();

                if (!string.IsNullOrEmpty(item.FileName))
                {
                    requirementModel.FileId = item.FileName;
                    requirementModel.RequirementCode = item.RequirementCode;
                    requirementModel.RequirementName = item.RequirementName;
                    requirementModelList.Add(requirementModel);
                }
            }

            createRefund.Refund.Requirements = requirementModelList;
        }

        /// <summary>
        /// Sends the file to blob storage error.
        /// </summary>
        /// <param name="exception">Exception.</param>
        private void SendFileToBlobStorageError(Exception exception)
        {
            // Clears every file field of the requirement at position, including IdRequirement, so
            // the adapter shows it as empty and it can be tapped again.
            refundRequirements[position].FileName = null;
            refundRequirements[position].FileSelected = null;
            refundRequirements[position].DocumentType = null;
            refundRequirements[position].IdRequirement = null;
            adapter.UpdateData(refundRequirements);
            stateLayoutUploadFiles.ShowContent();
            ShowToast(exception.Message);
        }

        /// <summary>
        /// Refunds the requirement token error.
        /// </summary>
        /// <param name="exception">Exception.</param>
        private void RefundRequirementTokenError(Exception exception)
        {
            // A token failure replaces the grid with an error state, so no file can be attached
            // without a token.
            ShowErrorState(stateLayoutUploadFiles, Resource.Drawable.img_failure_attach_file, exception.Message);
        }

        /// <summary>
        /// Refunds the requirement token success.
        /// </summary>
        /// <param name="response">Response.</param>
        private void RefundRequirementTokenSuccess(BaseResponse<RefundRequirementToken> response)
        {
            stateLayoutUploadFiles.ShowContent();
            // Stores the token for every later CreateRefundUploadFileModel call; the content
            // became visible just before.
            requirementToken = response.Data;
        }

        /// <summary>
        /// Requirements the success.
        /// </summary>
        /// <param name="response">Response.</param>
        private void RequirementsSuccess(BaseResponse<IEnumerable<RefundRequirement>> response)
        {
            // Order matters here: SetRecyclerParams creates the adapter that UpdateData uses at
            // the end, and refundRequirements must be set before a tap reaches
            // Adapter_OnItemClick.
            var count = response.Data.Count();
            SetRecyclerParams(count);
            refundRequirements = response.Data.ToList();
            FetchRefundRequirementToken();

            adapter.UpdateData(response.Data);
        }

        /// <summary>
        /// Requirements the error.
        /// </summary>
        /// <param name="exception">Exception.</param>
        private void RequirementsError(Exception exception)
        {
            // The error state drawn next replaces the content shown on this line.
            stateLayoutUploadFiles.ShowContent();
            ShowErrorState(stateLayoutUploadFiles, Resource.Drawable.img_failure_requirement_refund, exception.Message);
        }

        #endregion Success and Error

        #region Handlers

        /// <summary>
        /// Recyclers the bottom sheet attach files on item click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="position">Position.</param>
        private void RecyclerBottomSheetAttachFiles_OnItemClick(object sender, int position)
        {
            // Positions 0, 1 and 2 open the camera, gallery and document picker; any other
            // position does nothing. The chosen file comes back through OnActivityResult.
            switch (position)
            {
                case zero:
                    OpenCamera();
                    break;

                case one:
                    OpenGallery();
                    break;

                case two:
                    OpenFile();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Adapters the on item click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="item">Item.</param>
        private void Adapter_OnItemClick(object sender, RefundRequirement item)
        {
            // Attaching needs a network connection, because the file is uploaded as soon as it is
            // picked.
            if (IsNetworkConnected())
            {
                attachFileFactory = new AttachFileFactory();
                listAttachFiles = attachFileFactory.CreateFactory();

                // position becomes the first requirement whose code contains the tapped item's
                // code, and it stays set for the activity result and the upload callbacks.
                position = refundRequirements.FindIndex(a => a.RequirementCode.Contains(item.RequirementCode));

                // The picker opens only when the requirement's IdRequirement is empty; taps on
                // other requirements do nothing.
                if (string.IsNullOrEmpty(refundRequirements[position].IdRequirement))
                {
                    ShowRecyclerBottomSheet();
                }
            }
            else
            {
                ShowToast(CommonStrings.NoInternetConnection);
            }
        }

        /// <summary>
        /// Ons the finish refund.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Arguments.</param>
        private void OnFinishRefund(object sender, EventArgs args)
        {
            if (IsNetworkConnected())
            {
                // Validates all requirements. A null Exception in the result means they pass;
                // otherwise its message is shown and nothing is sent.
                var result = refundManager.ValidateRequirementsRefund(refundRequirements);

                if (result.Exception == null)
                {
                    SendRequestRefund();
                }
                else
                {
                    ShowToast(result.Exception.Message);
                }
            }
            else
            {
                ShowToast(CommonStrings.NoInternetConnection);
            }
        }

        #endregion Handlers

        #endregion Methods
    }
}
