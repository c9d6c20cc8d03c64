/*
 * Two bottom sheet dialogs. ConfirmationBottomSheetFragment takes a title, a message and optional
 * button labels through its arguments, builds its view in SetupDialog, opens fully expanded, and
 * reports button presses and dismissal through public EventHandler fields.
 * BaseRecyclerBottomSheetFragment gives subclasses a titled list in one of three layouts inside a
 * state layout that starts in progress. Subclasses fill items and then call UpdateData,
 * ShowContent or ShowError, and showing the sheet replaces any fragment already under the same
 * tag.
 */
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Adapters.Common;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.Util.Platform;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    public class ConfirmationBottomSheetFragment : BottomSheetDialogFragment
    {
        #region Constants
        const string TitleBundle = "BottonSheetTitle";
        const string MessageBundle = "BottonSheetMessage";
        const string ButtonTitleBundle = "BottonSheetButton";
        const string ButtonNegativeBundle = "NegativeButton";
        #endregion

        #region Properties
        BottomSheetBehavior bottomSheetBehavior;
        #endregion

        #region Components
        [InjectView(Resource.Id.fragment_bottonsheet_title, false)]
        TextView bottonSheetTitle;

        [InjectView(Resource.Id.fragment_bottonsheet_message, false)]
        TextView bottonSheetMessage;

        [InjectView(Resource.Id.fragment_bottonsheet_negative, false)]
        Button bottonSheetNegative;

        [InjectView(Resource.Id.fragment_bottonsheet_positive, false)]
        Button bottonSheetPositive;
        #endregion

        #region Events
        /// <summary>
        /// Callers attach handlers to these fields. Each is raised with this fragment as sender and
        /// null args, and a field with no handler is skipped.
        /// </summary>
        public System.EventHandler OnPositiveButton;
        public System.EventHandler OnNegativeButton;
        public System.EventHandler OnDismissFragment;
        #endregion

        #region Constructor
        public ConfirmationBottomSheetFragment() { }
        #endregion

        #region Public methods
        /// <summary>
        /// Omitted button labels are stored as null, which makes SetLabels fall back to the Accept
        /// and Cancel strings.
        /// </summary>
        public static ConfirmationBottomSheetFragment NewInstance(
            string title, 
            string message, 
            string buttonTitle = null, 
            string buttonNegative = null)
        {
            var args = new Bundle();
            args.PutString(TitleBundle, title);
            args.PutString(MessageBundle, message);
            args.PutString(ButtonTitleBundle, buttonTitle);
            args.PutString(ButtonNegativeBundle, buttonNegative);

            var fragment = new ConfirmationBottomSheetFragment();
            fragment.Arguments = args;
            return fragment;
        }
        #endregion

        #region Override methods
        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);

            View view = View.Inflate(Context, Resource.Layout.fragment_bottonsheet_confirmation, null);
            dialog.SetContentView(view);

            // Injection runs on the inflated view before SetLabels, which reads the injected
            // fields.
            Cheeseknife.Inject(this, view);

            SetLabels();

            // The behaviour is looked up on the view's parent, which exists only after
            // SetContentView has attached the view to the dialog.
            bottomSheetBehavior = BottomSheetBehavior.From((View)view.Parent);
            bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
        }

        public override void Show(global::Android.Support.V4.App.FragmentManager manager, string tag)
        {
            // Any tag the caller passes is replaced by this fixed one.
            tag = "ConfirmationBottomSheet";
            base.Show(manager, tag);
        }

        public override void OnPause()
        {
            base.OnPause();
            // Pausing the host closes the sheet and raises OnDismissFragment, so the sheet does
            // not stay open once paused.
            this.Dismiss();
            OnDismissFragment?.Invoke(this, null);
        }
        #endregion
        #region Private methods
        void SetLabels()
        {
            // Bundle.GetString with a default returns that default both when the key is missing
            // and when a null was stored, as NewInstance does for omitted buttons.
            var title = Arguments.GetString(TitleBundle, string.Empty);
            var message = Arguments.GetString(MessageBundle, string.Empty);
            var buttonTitle = Arguments.GetString(ButtonTitleBundle, CommonStrings.Accept);
            var buttonNegative = Arguments.GetString(ButtonNegativeBundle, CommonStrings.Cancel);

            // Title and message are parsed as HTML, so any markup in them is rendered.
            bottonSheetTitle.TextFormatted = GUIUtilities.FromHtml(title);
            bottonSheetMessage.TextFormatted = GUIUtilities.FromHtml(message);
            bottonSheetNegative.Text = buttonNegative;
            bottonSheetPositive.Text = buttonTitle;
        }
        #endregion

        #region OnClick events
        [InjectOnClick(Resource.Id.fragment_bottonsheet_negative, false)]
        void OnBottonSheetNegativeClick(object sender, System.EventArgs args)
        {
            // Hiding through the behaviour closes the sheet before the handler runs.
            bottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
            OnNegativeButton?.Invoke(this, null);
        }

        [InjectOnClick(Resource.Id.fragment_bottonsheet_positive, false)]
        void OnBottonSheetPositiveClick(object sender, System.EventArgs args)
        {
            bottomSheetBehavior.State = BottomSheetBehavior.StateHidden;
            OnPositiveButton?.Invoke(this, null);
        }
        #endregion
    }

    /// <summary>
    /// Subclasses must set title, items and BottomSheetType before SetupDialog runs, because those
    /// fields are read only there. Later data goes in through items followed by a call to
    /// UpdateData.
    /// </summary>
    public abstract class BaseRecyclerBottomSheetFragment : BottomSheetDialogFragment
    {
        protected string title;
        protected IEnumerable<SelectionListItem> items;
        protected RecyclerViewType BottomSheetType;

        protected BottomSheetBehavior bottomSheetBehavior;
        protected BottomSheetAdapter adapter;
        StateLayout stateLayout;
        TextView bottonSheetTitle;
        RecyclerView bottonSheetList;
        protected ViewModelManager ViewModelManager;

        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);
            // The hosting activity must be a BaseActivity; subclasses use its ViewModelManager to
            // register their view models.
            ViewModelManager = ((BaseActivity)Activity).ViewModelManager;

            View view = View.Inflate(Context, Resource.Layout.fragment_bottonsheet_recycler, null);
            dialog.SetContentView(view);

            stateLayout = view.FindViewById<StateLayout>(Resource.Id.fragment_bottonsheet_recycler_state_layout);
            bottonSheetTitle = view.FindViewById<TextView>(Resource.Id.fragment_bottonsheet_title);
            bottonSheetList = view.FindViewById<RecyclerView>(Resource.Id.fragment_bottonsheet_list);

            // Progress stays visible until a subclass calls UpdateData, ShowContent or ShowError.
            stateLayout.ShowProgress();
            SetTitle();
            SetRecyclerParams();

            bottomSheetBehavior = BottomSheetBehavior.From((View)view.Parent);
        }

        void SetTitle()
        {
            // A null or empty title hides the header instead of leaving a blank line.
            if (string.IsNullOrEmpty(title))
            {
                bottonSheetTitle.Visibility = ViewStates.Gone;
                return;
            }

            bottonSheetTitle.Text = title;
        }

        void SetRecyclerParams()
        {
            // A null items value becomes an empty list, so the adapter is never given null.
            if (items == null)
            {
                items = new List<SelectionListItem>();
            }

            adapter = new BottomSheetAdapter(Activity, BottomSheetType, items);

            bottonSheetList.SetLayoutManager(GetLayoutManager());
            bottonSheetList.SetAdapter(adapter);
        }

        RecyclerView.LayoutManager GetLayoutManager()
        {
            switch (BottomSheetType)
            {
                case RecyclerViewType.HorizontalList:
                    return new LinearLayoutManager(Context, LinearLayoutManager.Horizontal, false);
                case RecyclerViewType.Grid:
                    // The grid uses four columns. VerticalList and any unlisted value get a
                    // vertical list.
                    return new GridLayoutManager(Context, 4);
                case RecyclerViewType.VerticalList:
                default:
                    return new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false);
            }
        }

        protected void UpdateData()
        {
            // Passes the current items field to the existing adapter, so subclasses replace items
            // first and then call this.
            adapter.UpdateData(items);
            stateLayout.ShowContent();
        }

        protected void ShowContent()
        {
            stateLayout.ShowContent();
        }

        protected void ShowError(int resource, string message)
        {
            stateLayout.SetEmptyImageResource(resource);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        /// <summary>
        /// Delegates to the host BaseActivity, so the view models returned are the ones held at
        /// activity level.
        /// </summary>
        protected object GetViewModel(System.Type viewModel)
        {
            return ((BaseActivity)Activity).GetViewModel(viewModel);
        }

        public override void Show(global::Android.Support.V4.App.FragmentManager manager, string tag)
        {
            // Running pending transactions first lets FindFragmentByTag see a sheet added by an
            // earlier Show whose transaction was still queued.
            manager.ExecutePendingTransactions();
            global::Android.Support.V4.App.FragmentTransaction ft = manager.BeginTransaction();
            global::Android.Support.V4.App.Fragment prev = manager.FindFragmentByTag(tag);

            if (prev != null)
            {
                // Removing the previous sheet under this tag keeps a single instance on screen.
                ft.Remove(prev);
            }

            ft.Add(this, tag);
            // Commits even after the host's state has been saved, where a plain Commit would
            // throw.
            ft.CommitAllowingStateLoss();
        }
    }
}
