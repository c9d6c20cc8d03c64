/*
 * Lists the user's push notification history. OnCreate registers a view model with
 * ViewModelManager together with a success callback and an error callback, starts its observer and
 * shows the progress state. The success callback fills the RecyclerView and switches to the
 * content, while the error callback shows the empty state with the exception's message.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Specialized;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Specialized;

namespace ZalvaVel.Droid.Activities.Specialized
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class NotificationHistoryActivity : BaseActivity
    {
        private IEnumerable<PushNotification> notifications;
        private NotificationHistoryAdapter adapter;
        private NotificationHistoryViewModel notificationHistoryViewModel;

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.recyclerView, false)]
        private RecyclerView recyclerView;

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.stateLayout, false)]
        private StateLayout stateLayout;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_notification_history;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = CommonStrings.Notifications;
            InitViewModels();
            stateLayout.ShowProgress();
        }

		/// <summary>
		/// Any menu item goes back and finishes the screen, and the selection is always reported as
		/// handled.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			base.OnOptionsItemSelected(item);
			OnBackPressed();
			Finish();
			return true;
		}

        private void InitViewModels()
        {
            notificationHistoryViewModel = GetViewModel(typeof(NotificationHistoryViewModel)) as NotificationHistoryViewModel;
            // These two callbacks are the only places in this activity that replace the progress
            // state shown in OnCreate.
            ViewModelManager.AddViewModel(notificationHistoryViewModel, NotificationHistorySuccess, NotificationHistoryError);
            notificationHistoryViewModel.InitObserver();
        }

		private void LoadContent()
		{
			// response.Data must be non-null here; ToList gives the adapter its own list built
			// from the sequence.
			adapter = new NotificationHistoryAdapter(this, notifications.ToList());
			recyclerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(this, Resource.Drawable.album_title_back));
			recyclerView.SetLayoutManager(new LinearLayoutManager(this));
			recyclerView.SetAdapter(adapter);
		}

		private void ShowEmptyState(string message)
		{
			stateLayout.SetEmptyImageResource(Resource.Drawable.black_inbox_icon);
			stateLayout.SetEmptyText(message);
			stateLayout.ShowEmpty();
		}

		private void NotificationHistoryError(System.Exception exception)
		{
			// The empty state also serves as the error view, so the user sees the exception's
			// message as its text.
			SupportActionBar.Title = string.Empty;
			ShowEmptyState(exception.Message);
		}

		private void NotificationHistorySuccess(BaseResponse<IEnumerable<PushNotification>> response)
		{
			// The notifications field keeps the latest response so that LoadContent can read it.
			notifications = response.Data;
			LoadContent();
			stateLayout.ShowContent();
		}
    }
}
