/*
 * Gives StateLayoutBase four extra state views: offline, empty, progress and confirmation. They
 * are inflated during construction from layouts named by XML attributes, with built-in layouts as
 * defaults. Texts, images and the initial state can also come from attributes. The initial state
 * is applied only after inflation, once the content child is captured. The other methods show a
 * state or adjust widgets inside one state view. They look widgets up by shared ids such as
 * txtView_Title within that view only, so the same ids can repeat across the state layouts.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Utilities.StateLayout.Const;

namespace ZalvaVel.Droid.Utilities.StateLayout.View
{
    public class StateLayout : StateLayoutBase
    {
        /// <summary>
        /// A text size of this value means the current size is left unchanged.
        /// </summary>
        private const int ceroValue = 0;
        /// <summary>
        /// Content unless the stl_state attribute names another state; read in Init, applied in
        /// OnSetupContentState.
        /// </summary>
        private string initialState = State.Content;

        /// <summary>
        /// Every constructor runs Init, so the four state views become children before the inflater
        /// adds the XML content child.
        /// </summary>
        public StateLayout(Context context) : base(context)
        {
            // With a null attribute set, ObtainStyledAttributes yields defaults, so the built-in
            // layouts are used.
            Init(context, null);
        }

        public StateLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }

        public StateLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(context, attrs);
        }

        protected override void OnSetupContentState()
        {
            // The base call captures the XML child and shows content first, so initialState can
            // name any registered view. When initialState is content, SetState returns early
            // because nothing changed.
            base.OnSetupContentState();
            if (initialState != null)
                SetState(initialState);
        }

        /// <summary>
        /// The Show methods only switch which view is visible; what each state shows is set with
        /// the setters below.
        /// </summary>
        public void ShowContent() => SetState(State.Content);

        /// <summary>
        /// Posts to a Handler bound to the calling thread's looper, so call it on a thread with a
        /// looper, such as the UI thread. The delay is in milliseconds.
        /// </summary>
        public void ShowContent(int delay) => new Handler().PostDelayed(new Java.Lang.Runnable(() => ShowContent()), delay);

        public void ShowProgress() => SetState(State.Progress);

        public void ShowOffline() => SetState(State.Offline);

        public void ShowEmpty() => SetState(State.Empty);

        public void ShowConfirmation() => SetState(State.Confirmation);

        /// <summary>
        /// Applies the style to the offline subtitle, the empty title and subtitle, and the
        /// confirmation title and subtitle; the progress view and the buttons keep theirs. Casting
        /// a missing view gives null, which the ?. calls skip.
        /// </summary>
        public void SetTextAppearance(int textAppearance)
        {
            var offlineTextView = (TextView)GetOfflineView().FindViewById(Resource.Id.txtView_Subtitle);
            offlineTextView?.SetTextAppearance(textAppearance);

            var emptyTextView = (TextView)GetEmptyView().FindViewById(Resource.Id.txtView_Subtitle);
            emptyTextView?.SetTextAppearance(textAppearance);

            var titleTextView = (TextView)GetEmptyView().FindViewById(Resource.Id.txtView_Title);
            titleTextView?.SetTextAppearance(textAppearance);

            var confirmationSubtitleTextView = (TextView)GetConfirmationView().FindViewById(Resource.Id.txtView_Subtitle);
            confirmationSubtitleTextView?.SetTextAppearance(textAppearance);

            var confirmationtitleTextView = (TextView)GetConfirmationView().FindViewById(Resource.Id.txtView_Title);
            confirmationtitleTextView?.SetTextAppearance(textAppearance);
        }

        /// <summary>
        /// Resolves the string resource and defers to the string overload.
        /// </summary>
        public void SetEmptyTitleText(int resourceId) => SetEmptyTitleText(Resources.GetString(resourceId));

        public void SetEmptyTitleText(string emptyText)
        {
            var teView = (TextView)GetEmptyView().FindViewById(Resource.Id.txtView_Title);
            if (teView != null)
            {
                // Null or empty text hides the title, so an empty state can show its subtitle
                // alone.
                teView.Visibility = string.IsNullOrEmpty(emptyText) ? ViewStates.Gone : ViewStates.Visible;
                teView.Text = emptyText;
            }
        }

        public void SetEmptyTitleTextSize(float textSize)
        {
            var teView = (TextView)GetEmptyView().FindViewById(Resource.Id.txtView_Title);
            // Sizes are in sp, so 18 sets 18sp; 0 leaves the title as styled.
            if (textSize != ceroValue)
                teView.SetTextSize(ComplexUnitType.Sp, textSize);
        }

        public void SetEmptyText(int resourceId) => SetEmptyText(Resources.GetString(resourceId));

        /// <summary>
        /// Sets only the subtitle and leaves its visibility unchanged, unlike the title.
        /// </summary>
        public void SetEmptyText(string emptyText)
        {
            var teView = (TextView)GetEmptyView().FindViewById(Resource.Id.txtView_Subtitle);
            if (teView != null)
                teView.Text = emptyText;
        }

        public void SetEmptyImageDrawable(Drawable drawable)
        {
            var emView = (ImageView)GetEmptyView().FindViewById(Resource.Id.imgView_Empty);
            if (emView != null)
            {
                // A null drawable sets the image to Gone, so it takes no space.
                emView.Visibility = (drawable) != null ? ViewStates.Visible : ViewStates.Gone;
                emView.SetImageDrawable(drawable);
            }
        }

        /// <summary>
        /// Loads the drawable through ContextCompat and delegates, so visibility follows the same
        /// null rule.
        /// </summary>
        public void SetEmptyImageResource(int resourceId) =>
           SetEmptyImageDrawable(ContextCompat.GetDrawable(this.Context, resourceId));

        public void SetConfirmationTitleText(int resourceId) => SetConfirmationTitleText(Resources.GetString(resourceId));

        public void SetConfirmationTitleText(string emptyText)
        {
            var teView = (TextView)GetConfirmationView().FindViewById(Resource.Id.txtView_Title);
            // A null argument leaves the title untouched, and empty text hides it. Other text is
            // set as formatted text from GUIUtilities.FromHtml.
            if (emptyText != null)
            {
                teView.Visibility = string.IsNullOrEmpty(emptyText) ? ViewStates.Gone : ViewStates.Visible;
                teView.TextFormatted = Util.Platform.GUIUtilities.FromHtml(emptyText);
            }
        }

        public void SetConfirmationTitleTextSize(float textSize)
        {
            // Same rule as the empty title: 0 keeps the styled size, and other values are sp.
            var teView = (TextView)GetConfirmationView().FindViewById(Resource.Id.txtView_Title);
            if (textSize != ceroValue)
                teView.SetTextSize(ComplexUnitType.Sp, textSize);
        }

        public void SetConfirmationText(int resourceId) => SetConfirmationText(Resources.GetString(resourceId));

        public void SetConfirmationText(string emptyText)
        {
            var teView = (TextView)GetConfirmationView().FindViewById(Resource.Id.txtView_Subtitle);
            // The subtitle also goes through GUIUtilities.FromHtml; its visibility is left as it
            // is.
            if (teView != null)
                teView.TextFormatted = Util.Platform.GUIUtilities.FromHtml(emptyText);
        }

        public void SetConfirmationImageDrawable(Drawable drawable)
        {
            // The confirmation image uses the same imgView_Empty id, found inside the confirmation
            // view.
            var emView = (ImageView)GetConfirmationView().FindViewById(Resource.Id.imgView_Empty);
            if (emView != null)
            {
                emView.Visibility = (drawable) != null ? ViewStates.Visible : ViewStates.Gone;
                emView.SetImageDrawable(drawable);
            }
        }

        public void SetConfirmationImageResource(int resourceId) =>
           SetConfirmationImageDrawable(ContextCompat.GetDrawable(this.Context, resourceId));

        public void SetConfirmationPossitiveText(int textResourceId) =>
            SetConfirmationPossitiveText(Resources.GetString(textResourceId));

        public void SetConfirmationPossitiveText(string text)
        {
            var btnView = (Button)GetConfirmationView().FindViewById(Resource.Id.btn_Possitive);
            if (btnView != null)
            {
                // Null or empty text hides the positive button, so a confirmation can offer fewer
                // buttons.
                btnView.Visibility = string.IsNullOrEmpty(text) ? ViewStates.Gone : ViewStates.Visible;
                btnView.Text = text;
            }
        }

        public void SetConfirmationPossitiveOnClickListener(IOnClickListener listener)
        {

            GetConfirmationView().FindViewById(Resource.Id.btn_Possitive).SetOnClickListener(listener);
        }

        public void SetConfirmationNegativeText(int textResourceId) =>
            SetConfirmationNegativeText(Resources.GetString(textResourceId));

        public void SetConfirmationNegativeText(string text)
        {
            var btnView = (Button)GetConfirmationView().FindViewById(Resource.Id.btn_Negative);
            if (btnView != null)
            {
                // Same rule as the positive button: null or empty text hides it.
                btnView.Visibility = string.IsNullOrEmpty(text) ? ViewStates.Gone : ViewStates.Visible;
                btnView.Text = text;
            }
        }

        public void SetConfirmationNegativeOnClickListener(IOnClickListener listener) =>
          GetConfirmationView().FindViewById(Resource.Id.btn_Negative).SetOnClickListener(listener);

        public void SetOfflineText(int resourceId) => SetOfflineText(Resources.GetString(resourceId));

        public void SetOfflineText(string offlineText)
        {
            // Offline text goes to the subtitle view of the offline layout, with its visibility
            // unchanged.
            var teView = (TextView)GetOfflineView().FindViewById(Resource.Id.txtView_Subtitle);
            if (teView != null)
            {
                teView.Text = offlineText;
            }
        }

        public void SetOfflineImageDrawable(Drawable drawable)
        {
            var imageView = (ImageView)GetOfflineView().FindViewById(Resource.Id.imgView_Empty);
            if (imageView != null)
            {
                // A null drawable hides the offline image, as with the empty and confirmation
                // images.
                imageView.Visibility = (drawable != null) ? ViewStates.Visible : ViewStates.Gone;
                imageView.SetImageDrawable(drawable);
            }
        }

        public void SetOfflineImageResource(int resourceId) =>
            SetOfflineImageDrawable(ContextCompat.GetDrawable(this.Context, resourceId));

        /// <summary>
        /// Wires the retry button of the offline view. Nothing here changes state, so the listener
        /// decides whether to show progress or content.
        /// </summary>
        public void SetOfflineRetryOnClickListener(IOnClickListener listener) =>
            GetOfflineView().FindViewById(Resource.Id.btn_Retry).SetOnClickListener(listener);

        /// <summary>
        /// This overload sets the retry button text through the string overload.
        /// </summary>
        public void SetOfflineRetryText(int textResourceId) => SetOfflineRetryText(Resources.GetString(textResourceId));

        public void SetOfflineRetryText(string text)
        {
            var btnView = (Button)GetOfflineView().FindViewById(Resource.Id.btn_Retry);
            if (btnView != null)
            {
                // Retry text never hides the button, unlike the confirmation buttons.
                btnView.Text = text;
            }
        }

        public void SetTextColor(int color) { }

        /// <summary>
        /// Each getter throws KeyNotFoundException if no view is registered for its state, which
        /// can follow ClearStates.
        /// </summary>
        public Android.Views.View GetProgressView() => GetStateView(State.Progress);

        /// <summary>
        /// Each setter swaps the child through SetStateView, hiding the new view until its state is
        /// shown. Texts set earlier on the old view are not carried over.
        /// </summary>
        public void SetProgressView(Android.Views.View progressView) => SetStateView(State.Progress, progressView);

        public Android.Views.View GetOfflineView() => GetStateView(State.Offline);

        public void SetOfflineView(Android.Views.View offlineView) => SetStateView(State.Offline, offlineView);

        public Android.Views.View GetEmptyView() => GetStateView(State.Empty);

        public void SetEmptyView(Android.Views.View emptyView) => SetStateView(State.Empty, emptyView);

        public Android.Views.View GetConfirmationView() => GetStateView(State.Confirmation);

        public void SetConfirmationView(Android.Views.View emptyView) => SetStateView(State.Confirmation, emptyView);

        /// <summary>
        /// Reads every attribute, inflates the four state views and applies the attribute texts and
        /// images. The views must be registered before the setters run, since each setter looks up
        /// its view by state.
        /// </summary>
        private void Init(Context context, IAttributeSet attrs)
        {
            try
            {
                // StlStateLayout lists the stl_* attributes read below. Each GetResourceId falls
                // back to a built-in layout when its attribute is absent.
                TypedArray typedArray = context.ObtainStyledAttributes(attrs,
                    Droid.Resource.Styleable.StlStateLayout);

                int offlineLayoutResId = typedArray.GetResourceId(
                    Droid.Resource.Styleable.StlStateLayout_stl_offlineLayout, Droid.Resource.Layout.layout_state_offline);

                int emptyLayoutResId = typedArray.GetResourceId(
                    Droid.Resource.Styleable.StlStateLayout_stl_emptyLayout, Droid.Resource.Layout.layout_state_empty);

                int progressLayoutResId = typedArray.GetResourceId(
                    Droid.Resource.Styleable.StlStateLayout_stl_progressLayout,
                    Droid.Resource.Layout.layout_state_progress);

                int confirmationLayoutResId = typedArray.GetResourceId(
                    Droid.Resource.Styleable.StlStateLayout_stl_confirmationLayout,
                    Droid.Resource.Layout.layout_stat_confirmation);

                // Inflated with no root, so SetStateView can add them as direct children of this
                // layout.
                SetStateView(State.Offline, LayoutInflater.From(base.Context).Inflate(offlineLayoutResId, null));
                SetStateView(State.Empty, LayoutInflater.From(base.Context).Inflate(emptyLayoutResId, null));
                SetStateView(State.Progress, LayoutInflater.From(base.Context).Inflate(progressLayoutResId, null));
                SetStateView(State.Confirmation, LayoutInflater.From(base.Context).Inflate(confirmationLayoutResId, null));

                int textStyle = typedArray.GetResourceId(Droid.Resource.Styleable.StlStateLayout_stl_textAppearance,
                    Droid.Resource.Style.StlTextAppearance);

                // Only attributes that are present are applied; otherwise the layout's own texts
                // stay.
                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_confirmationText))
                {
                    SetConfirmationText(typedArray.GetString(Droid.Resource.Styleable.StlStateLayout_stl_confirmationText));
                }

                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_confirmationTitleText))
                {
                    SetConfirmationTitleText(typedArray.GetString(Droid.Resource.Styleable.StlStateLayout_stl_confirmationTitleText));
                }

                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_confirmationPossitiveText))
                {
                    SetConfirmationPossitiveText(typedArray.GetString(Droid.Resource.Styleable.StlStateLayout_stl_confirmationPossitiveText));
                }

                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_emptyText))
                {
                    SetEmptyText(typedArray.GetString(Droid.Resource.Styleable.StlStateLayout_stl_emptyText));
                }

                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_emptyTitleText))
                {
                    SetEmptyTitleText(typedArray.GetString(Droid.Resource.Styleable.StlStateLayout_stl_emptyTitleText));
                }

                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_offlineText))
                {
                    SetOfflineText(typedArray.GetString(Droid.Resource.Styleable.StlStateLayout_stl_offlineText));
                }

                // Both offline attributes feed SetOfflineText; when both are given, this later one
                // wins.
                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_offlineSubtitleText))
                {
                    SetOfflineText(typedArray.GetString(Droid.Resource.Styleable.StlStateLayout_stl_offlineSubtitleText));
                }

                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_confirmationImage))
                {
                    SetConfirmationImageResource(typedArray.GetResourceId(Droid.Resource.Styleable.StlStateLayout_stl_confirmationImage, 0));
                }

                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_offlineImage))
                {
                    SetOfflineImageResource(typedArray.GetResourceId(Droid.Resource.Styleable.StlStateLayout_stl_offlineImage, 0));
                }

                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_emptyImage))
                {
                    SetEmptyImageResource(typedArray.GetResourceId(Droid.Resource.Styleable.StlStateLayout_stl_emptyImage, 0));
                }
                if (typedArray.HasValue(Droid.Resource.Styleable.StlStateLayout_stl_state))
                {
                    // Must be one of the State keys, or OnSetupContentState throws when it applies
                    // it.
                    this.initialState = typedArray.GetString(Droid.Resource.Styleable.StlStateLayout_stl_state);
                }

                // No value is read from the TypedArray after this point.
                typedArray.Recycle();
            }
            catch (Exception e)
            {
                // Any failure is written to the console and swallowed. Construction continues, and
                // later attributes stay unapplied.
                System.Console.WriteLine(e);
            }
        }
    }
}
