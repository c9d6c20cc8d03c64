using System;
using Android.Content;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Receivers;

namespace ZalvaVel.Droid.Activities.Assistance
{
    /// <summary>
    /// Shown while a newly requested assistance is being created: starts the status service
    /// (ServiceType) with the request's type and UUID; the service's receiver opens the result
    /// screen once the status is known or the waiting time is over.
    /// </summary>
    public abstract class BaseAssistanceServiceStatusActivity : BaseActivity
    {
        /// <summary>
        /// How long the service keeps asking while the request is only received.
        /// </summary>
        private const int MaxWaitMinutes = 2;

        protected abstract AssistanceServiceModel ServiceModel { get; }

        protected abstract Type ServiceType { get; }

        [InjectView(Resource.Id.statusTitle)]
        TextView statusTitle;

        [InjectView(Resource.Id.statusMessage)]
        TextView statusMessage;

        protected override int LayoutResource => Resource.Layout.activity_assistance_service_status;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override bool EnableBackNavigation => false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            var model = ServiceModel;
            TitleBar = model.AssistanceType?.Title ?? string.Empty;
            statusTitle.Text = AssistanceStrings.RequestingService;
            statusMessage.Text = AssistanceStrings.PleaseWait;
            StartStatusService(model);
        }

        private void StartStatusService(AssistanceServiceModel model)
        {
            var maxDate = DateTime.Now.AddMinutes(MaxWaitMinutes).ToString(CommonStrings.DateFormatMMddyyyyHHmmss);
            preferenceManager.SavePreference(PreferenceConstant.MaxDateStatusService, maxDate);

            var intent = new Intent(this, ServiceType);
            intent.PutExtra(SharedKeys.ServiceModel, JsonConvert.SerializeObject(model.AssistanceType));
            intent.PutExtra(SharedKeys.Uuid, Intent.Extras.GetString(SharedKeys.Uuid));
            intent.PutExtra(SharedKeys.ResultReceiver, new AssistanceServicesReceiver(new Handler(), this));
            StartService(intent);
        }
    }
}
