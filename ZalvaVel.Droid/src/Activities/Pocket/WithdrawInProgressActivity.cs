/*
 * Shows a withdrawal that is still in progress. The response arrives as JSON in the launching
 * intent. The first payment's date and hour fill the request-time label, and all payments are
 * listed in a vertical RecyclerView. GetWithdrawInProgressExtras must run before SetLabels, which
 * reads the deserialized response.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Pocket.WithdrawInProgress;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Droid.Models.Enumerations;
using System;
using System.Linq;
using Com.Lilarcor.Cheeseknife;
using System.Globalization;

namespace ZalvaVel.Droid.Activities.Pocket
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
	public class WithdrawInProgressActivity : BaseActivity
	{
		[InjectView(Resource.Id.textView_withdraw_in_progress_hour_and_date_title)]
		TextView textViewWithdraInProgressHourAndDateTitle;

		[InjectView(Resource.Id.textView_withdraw_in_progress_hour_and_date)]
		TextView textViewWithdraInProgressHourAndDate;

		[InjectView(Resource.Id.imageView_withdraw_in_progress_withdrawal_icon)]
		ImageView imageViewWithdrawInProgressWithdrawalIcon;

		[InjectView(Resource.Id.textView_withdraw_in_progress_money_on_way_title)]
		TextView textViewWithdrawInProgressMoneyOnWayTitle;

		[InjectView(Resource.Id.recyclerView_withdraw_in_progress_payments)]
		RecyclerView recyclerViewWithdrawInProgressPayments;

		private WithdrawInProgressResponse withdrawInProgress;

		private WithdrawInProgressPaymentsAdapter withdrawInProgressPaymentsAdapter;

		protected override bool EnableBackNavigation => true;

		protected override ActivityThemes BaseTheme => ActivityThemes.Default;

		protected override int LayoutResource => Resource.Layout.activity_withdraw_in_progress;

		/// <summary>
		/// Views are injected before the title and labels are set, because SetLabels needs both the
		/// views and the deserialized response.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			Cheeseknife.Inject(this);

			Title = PocketStrings.WithdrawInProcess;

			GetWithdrawInProgressExtras();

			SetLabels();
		}

		/// <summary>
		/// Any toolbar item closes the screen, just as back does.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			OnBackPressed();

			return true;
		}

		public override void OnBackPressed()
		{
			Finish();
		}

		private void GetWithdrawInProgressExtras()
		{
			string withdrawInProgressString = Intent.GetStringExtra(Core.Resources.SharedKeys.PocketWithdrawsInProgressBundle);

			withdrawInProgress = JsonConvert.DeserializeObject<WithdrawInProgressResponse>(withdrawInProgressString);
		}

		private void SetLabels()
		{
			textViewWithdraInProgressHourAndDateTitle.Text = PocketStrings.RequestDateAndTime;

			SetDateTextFormat();

			imageViewWithdrawInProgressWithdrawalIcon.SetImageResource(Droid.Resource.Drawable.icon_vector_pocket);

			textViewWithdrawInProgressMoneyOnWayTitle.Text = PocketStrings.MoneyOnTheWay;

			// The adapter gets the payments collection as deserialized. The linear layout manager
			// stacks the items vertically.
			withdrawInProgressPaymentsAdapter = new WithdrawInProgressPaymentsAdapter(withdrawInProgress.Payments);

			recyclerViewWithdrawInProgressPayments.SetLayoutManager(new LinearLayoutManager(this));

			recyclerViewWithdrawInProgressPayments.SetAdapter(withdrawInProgressPaymentsAdapter);
		}

		private void SetDateTextFormat()
		{
			// Joins the first payment's Date and Hour with a space and parses the result in the
			// current culture, so both parts must be parseable there. If Payments is empty, First
			// throws.
			var DateAndHour = System.DateTime.Parse(string.Format("{0} {1}", withdrawInProgress.Payments.ToList().First().Date, withdrawInProgress.Payments.ToList().First().Hour));

			TextInfo info = CultureInfo.CurrentCulture.TextInfo;

			// Formats with the app's explicit date pattern, then lowercases the result by the
			// current culture's rules, so any month or day names appear in lowercase.
			textViewWithdraInProgressHourAndDate.Text = info.ToLower(DateAndHour.ToString(CommonStrings.DateFormatExplicit));
		}
	}
}
