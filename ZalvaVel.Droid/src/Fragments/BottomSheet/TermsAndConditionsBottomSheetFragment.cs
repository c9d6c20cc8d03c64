/*
 * Shows a modal bottom sheet with a title, a terms message containing two tappable link ranges and
 * one confirm button, and reports confirmation through ConfirmButton. NewInstance stores the three
 * texts in the fragment's Arguments. SetupDialog inflates the layout, binds the views with
 * Cheeseknife, fills them from those Arguments and expands the sheet. The user cannot cancel the
 * sheet, so apart from OnPause dismissing it, the button is the way to close it.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.Constraints;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Util.Platform;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    public class TermsAndConditionsBottomSheetFragment : BottomSheetDialogFragment
    {
        public static string tag = "TermsAndConditionsBottomSheetFragment";
        public static string termsAceptedKey = "termsAcepted";
        /// <summary>
        /// Bundle keys for the texts written by NewInstance and read back in SetupDialog and
        /// SetLabels.
        /// </summary>
        private const string TitleBundle = "BottonSheetTitle";
        private const string MessageBundle = "BottonSheetMessage";
        private const string ButtonTitleBundle = "BottonSheetButton";

        private string termsAndConditionText;

        private BottomSheetBehavior bottomSheetBehavior;

        public EventHandler ConfirmButton;

        [InjectView(Resource.Id.bottomSheetTitle)]
        protected TextView bottomSheetTitle;
        [InjectView(Resource.Id.bottomSheetMessage)]
        protected TextView bottomSheetMessage;
        [InjectView(Resource.Id.bottomSheetTermsAndConditions)]
        protected Button bottomSheetTermsAndConditions;

        /// <summary>
        /// buttonTitle may be null. Bundle.GetString with a default returns that default for a null
        /// stored value, so SetLabels then shows CommonStrings.Accept.
        /// </summary>
        public static TermsAndConditionsBottomSheetFragment NewInstance(string title, string message, string buttonTitle = null)
        {
            var bundle = new Bundle();
            bundle.PutString(TitleBundle, title);
            bundle.PutString(MessageBundle, message);
            bundle.PutString(ButtonTitleBundle, buttonTitle);

            var fragment = new TermsAndConditionsBottomSheetFragment();
            fragment.Arguments = bundle;
            return fragment;
        }

        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);

            // Cheeseknife fills the InjectView fields and the click binding from this inflated
            // view, so it must run before SetLabels touches them.
            var contentView = View.Inflate(Context, Resource.Layout.bottom_sheet_terms_conditions_confirmation, null);
            dialog.SetContentView(contentView);

            Cheeseknife.Inject(this, contentView);

            termsAndConditionText = Arguments.GetString(MessageBundle, string.Empty);
            SetLabels();
            // Each of these assignments replaces the message text. SetLabels set an HTML-parsed
            // version, then the raw text is assigned, and the spannable built from the raw text is
            // the one that remains.
            bottomSheetMessage.Text = termsAndConditionText;
            bottomSheetMessage.TextFormatted = GetBuildTextviewSpannable();
            // The sheet container is the content view's parent, which exists once SetContentView
            // has run; forcing Expanded shows the whole sheet at once.
            bottomSheetBehavior = BottomSheetBehavior.From((View)contentView.Parent);
            bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
            // LinkMovementMethod is what lets the URL spans react to taps.
            bottomSheetMessage.MovementMethod = LinkMovementMethod.Instance;
            // Back presses and outside touches no longer close the dialog.
            this.Cancelable = false;

        }

        private SpannableStringBuilder GetBuildTextviewSpannable()
        {
            // Both spans use the same URL and colour over fixed character ranges, 40 to 61 and 67
            // to 115 of the raw message, regardless of its content. SetSpan throws if the message
            // is shorter than 115 characters. ExclusiveExclusive keeps text inserted at a range
            // edge out of the link.
            var startURLIndex1 = 40;
            var endURLIndex1 = 61;

            var startURLIndex2 = 67;
            var endURLIndex2 = 115;
            SpannableStringBuilder termsText = new SpannableStringBuilder(termsAndConditionText);
            termsText.SetSpan(new UrlSpanNoUnderline(Urls.PrivacyPoliticsUrl, CommonColors.BlueGreen, Activity, false, false), startURLIndex1, endURLIndex1, SpanTypes.ExclusiveExclusive);
            termsText.SetSpan(new UrlSpanNoUnderline(Urls.PrivacyPoliticsUrl, CommonColors.BlueGreen, Activity, false, false), startURLIndex2, endURLIndex2, SpanTypes.ExclusiveExclusive);
            return termsText;
        }

        public override void Show(Android.Support.V4.App.FragmentManager manager, string tag)
        {
            // The caller's tag is replaced by this literal, and any sheet already under it is
            // removed before this one is added, committing even after state was saved.
            tag = "TermsAndConditionsConfirmationBottomSheet";
            var transaction = manager.BeginTransaction();
            var prevFragment = manager.FindFragmentByTag(tag);

            if (prevFragment != null)
            {
                transaction.Remove(prevFragment);
            }

            transaction.Add(this, tag);
            transaction.CommitAllowingStateLoss();
        }

        public override void OnPause()
        {
            base.OnPause();
            // Any pause, such as leaving the app, closes the sheet without raising ConfirmButton,
            // so it is gone on return.
            this.Dismiss();
        }

        /// <summary>
        /// Colocar textos dinamicos a los elementos
        /// </summary>
        private void SetLabels()
        {
            var title = Arguments.GetString(TitleBundle, string.Empty);
            // Title defaults to empty and the button text to CommonStrings.Accept when the
            // Arguments hold nothing for those keys.
            var buttonTitle = Arguments.GetString(ButtonTitleBundle, CommonStrings.Accept);
            
            // The title is passed through GUIUtilities.FromHtml before display.
            bottomSheetTitle.TextFormatted = GUIUtilities.FromHtml(title);
            bottomSheetMessage.TextFormatted = GUIUtilities.FromHtml(termsAndConditionText);
            bottomSheetTermsAndConditions.Text = buttonTitle;
        }

        [InjectOnClick(Resource.Id.bottomSheetTermsAndConditions)]
        private void OnBottonSheetPositiveClick(object sender, EventArgs args)
        {
            // The sheet is dismissed first, then ConfirmButton is raised with null event
            // arguments.
            Dismiss();
            ConfirmButton?.Invoke(this, null);

        }

    }
}
