/*
 * Shows a step of the online inspection where the user reviews accessory items and sets a total
 * for special accessories before going on. On create it reads the inspection model from the
 * intent, wires the views, and registers two view models; only the first is given the model's
 * sequence and started. Its success fills the total and a horizontal list. Tapping an item opens a
 * value dialog for a result, and the returned value is copied onto the matching item. The add and
 * remove icons move the total in steps of 500000, and Continue uploads sequence, items and total,
 * then opens the video upload step with the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.OnlineInspection.Base;
using ZalvaVel.Droid.ViewModels.VirtualInspection;
using ZalvaVel.Droid.Adapters.OnlineInspection;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.OnlineInspection
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class OnlineInspeccionAccesoriesActivity : BaseActivity
    {
        SpecialAccessoriesViewModel specialAccessoriesViewModel;
        OnlineInspectionUploadSpecialAccessoryViewModel onlineInspectionUploadSpecialAccessoryViewModel;
        IEnumerable<InspectionAccessory> listItems;

        /// <summary>
        /// Step used by both the add and remove icons to change the total.
        /// </summary>
        const int millonCounter = 500000;
        /// <summary>
        /// Upper bound checked before adding, so the total stops growing once it reaches or passes
        /// this value.
        /// </summary>
        const int maxCounter = 10000000;
        OnlineInspectionModel model;
        /// <summary>
        /// Current special-accessories total; written only through SetPrice and sent with the
        /// upload.
        /// </summary>
        decimal value;

        [InjectView(Resource.Id.stateLayout)]
        StateLayout stateLayout;

        [InjectView(Resource.Id.accessoriesList)]
        RecyclerView accessoriesList;

        [InjectView(Resource.Id.accept)]
        Button accept;

        [InjectView(Resource.Id.title)]
        TextView title;

        [InjectView(Resource.Id.message)]
        TextView message;

        [InjectView(Resource.Id.accessoriesCost)]
        TextView accessoriesCost;

        [InjectView(Resource.Id.specialTitle)]
        TextView specialTitle;

        [InjectView(Resource.Id.specialMessage)]
        TextView specialMessage;

        [InjectView(Resource.Id.valueInfo)]
        TextView valueInfo;

        [InjectView(Resource.Id.removeIcon)]
        ImageView removeIcon;

        [InjectView(Resource.Id.priceValue)]
        TextView priceValue;

        [InjectView(Resource.Id.addIcon)]
        ImageView addIcon;

        protected override int LayoutResource => Resource.Layout.activity_online_inspecion_accesories;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override bool EnableBackNavigation => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.OnlineInspectioAccessoriesPhotos);
            // SetupViews must run first because it sets model, whose Sequence InitViewModels
            // reads.
            SetupViews();
            InitViewModels();
            // The progress state stays until one of the special-accessories callbacks replaces it.
            stateLayout.ShowProgress();
        }

        protected override void OnStart()
        {
            base.OnStart();
            AXATrackingEvents.StartTransaction("ONLINEINSPECTIONTRANSACTION");
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            AXATrackingEvents.StopTransaction("ONLINEINSPECTIONTRANSACTION");
        }


        void InitViewModels()
        {
            specialAccessoriesViewModel = GetViewModel(typeof(SpecialAccessoriesViewModel)) as SpecialAccessoriesViewModel;
            // Callbacks are registered with the manager before the request is set and its observer
            // started.
            ViewModelManager.AddViewModel(specialAccessoriesViewModel, SpecialAccessoriesSuccess, SpecialAccessoriesError);
            specialAccessoriesViewModel.SetRequest(model.Sequence);
            specialAccessoriesViewModel.InitObserver();

            onlineInspectionUploadSpecialAccessoryViewModel = GetViewModel(typeof(OnlineInspectionUploadSpecialAccessoryViewModel)) as OnlineInspectionUploadSpecialAccessoryViewModel;
            // Only registered here; its request is set and started when Continue is tapped.
            ViewModelManager.AddViewModel(onlineInspectionUploadSpecialAccessoryViewModel, OnlineInspectionUploadSpecialAccessorySuccess, OnlineInspectionUploadSpecialAccessoryError);

        }

        void SpecialAccessoriesError(Exception exception)
        {
            // Replaces the progress state with a no-content state that shows the exception
            // message.
            ShowErrorState(stateLayout, Resource.Drawable.item_no_content, exception.Message, null);
        }

        void SpecialAccessoriesSuccess(BaseResponse<SpecialAccessoryModel> response)
        {
            // Sets both the stored total and the formatted label.
            SetPrice(response.Data.Value);
            // The list is kept because OnActivityResult edits it and the upload sends it.
            listItems = response.Data.Accessories;
            SetRecyclerParams(listItems);
            stateLayout.ShowContent();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Any returned intent with data is applied; requestCode and resultCode are not
            // checked.
            if (data != null)
            {
                var inspectionAccessory = JsonConvert.DeserializeObject<InspectionAccessory>(data.GetStringExtra(SharedKeys.ContentBundle));

                // The matching item is changed in place; First throws if no item has the returned
                // Id.
                listItems.First(x => x.Id == inspectionAccessory.Id).Value = inspectionAccessory.Value;
                SetRecyclerParams(listItems);
            }
        }

        /// <summary>
        /// Every menu item acts as back, including the up arrow that EnableBackNavigation turns on.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        void SetupViews()
        {
            // Injection fills the view fields below, so it must come before any of them is used.
            Cheeseknife.Inject(this);

            Title = OnlineInspectionStrings.Title;
            // The model arrives as JSON under SharedKeys.OnlineInspection and is parsed once here.
            model = JsonConvert.DeserializeObject<OnlineInspectionModel>(Intent.GetStringExtra(SharedKeys.OnlineInspection));
            title.Text = OnlineInspectionStrings.RegularAccessoriesTitle;
            message.Text = OnlineInspectionStrings.RegularAccessoriesMessage;
            accessoriesCost.Text = OnlineInspectionStrings.AccessoriesCost;
            specialTitle.Text = OnlineInspectionStrings.SpecialAccessoriesTitle;
            specialMessage.Text = OnlineInspectionStrings.SpecialAccessoriesMessage;
            valueInfo.Text = OnlineInspectionStrings.InfoValueAccessories;
            accept.Text = CommonStrings.Continue;
            removeIcon.Click += ImvRemove_Click;
            addIcon.Click += ImvAdd_Click;
            accept.Click += ButtonAccept_Click;
        }

        void SetRecyclerParams(IEnumerable<InspectionAccessory> data)
        {
            // A new adapter is built on each call, so ItemClick is wired to that adapter only.
            var adapter = new AccesoriesListAdapter(data, this);
            adapter.ItemClick += Adapter_ItemClick;

            // A single-row horizontal grid, so items scroll sideways.
            var layoutManager = new GridLayoutManager(this, 1, GridLayoutManager.Horizontal, false);
            accessoriesList.SetLayoutManager(layoutManager);
            accessoriesList.SetAdapter(adapter);
        }

        void SetPrice(decimal price)
        {
            value = price;
            // C0 formats as currency in the current culture with no decimal places.
            priceValue.Text = String.Format("{0:C0}", value);
        }

        void ButtonAccept_Click(object sender, EventArgs e)
        {
            // Progress shows until the upload success or error callback runs.
            stateLayout.ShowProgress();
            onlineInspectionUploadSpecialAccessoryViewModel.SetRequest(model.Sequence, listItems, value);
            onlineInspectionUploadSpecialAccessoryViewModel.InitObserver();
        }

        void OnlineInspectionUploadSpecialAccessoryError(Exception exception)
        {
            // On failure the content comes back with a toast, so Continue can be tapped again.
            stateLayout.ShowContent();
            ShowToast(exception.Message);
        }

        void OnlineInspectionUploadSpecialAccessorySuccess(BaseResponse<object> response)
        {
            stateLayout.ShowContent();
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.OnlineInspection,
                                  GoogleAnalyticsStrings.SendOnlineInspectionAccesories,
                                 GoogleAnalyticsStrings.LabelSendOnlineInspectionAccesories);

            var bundle = new Bundle();
            // The model goes on under the same key the video step reads it from.
            bundle.PutString(SharedKeys.OnlineInspection, JsonConvert.SerializeObject(model));

            IntentHelper.Navigate(ActionType.Activity, typeof(UploadVideoActivity), bundle, null, -1);
        }

        void ImvRemove_Click(object sender, EventArgs e)
        {
            // The total is a multiple of 500000 unless the server value was not, so the result
            // is floored at zero, e.g. 300000 becomes 0.
            if (value > decimal.Zero)
            {
                SetPrice(Math.Max(decimal.Zero, value - millonCounter));
            }
        }

        void ImvAdd_Click(object sender, EventArgs e)
        {
            // E.g. from 9500000 one tap gives 10000000, after which further taps do nothing.
            if (value < maxCounter)
            {
                SetPrice(value + millonCounter);
            }
        }

        void Adapter_ItemClick(object sender, InspectionAccessory inspectionAccessory)
        {
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(inspectionAccessory));

            // Request code 1 brings the edited accessory back through OnActivityResult.
            IntentHelper.Navigate(ActionType.ActivityForResult, typeof(AccessoryValueDialogActivity), bundle, new List<ActivityFlags> { ActivityFlags.ClearTop }, 1);
        }

        /// <summary>
        /// Cancels the support AlertDialog that raised the event.
        /// </summary>
        void AlertDialog_OnCancelAlertDialog(object sender, DialogClickEventArgs e)
        {
            (sender as Android.Support.V7.App.AlertDialog).Cancel();
        }
    }
}
