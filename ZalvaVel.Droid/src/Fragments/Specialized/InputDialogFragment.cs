/*
 * Text-input dialog with a label and a hint taken from the fragment arguments. OnCreate reads
 * both, and OnCreateDialog inflates the layout, binds its views with Cheeseknife and wraps it in
 * an AppCompat alert with Accept and Cancel buttons. Accept, or the keyboard's Done action, raises
 * OnSubmitedInput with the current text; Cancel raises OnCloseDialog.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Android.Support.V4.App;
using Android.Views.InputMethods;

namespace ZalvaVel.Droid.Fragments.Specialized
{
    public class InputDialogFragment : Android.Support.V4.App.DialogFragment
    {
        /// <summary>
        /// Public so callers can use it when showing or finding the dialog.
        /// </summary>
        public static readonly string NavigationTag = "InputDialog";
        static readonly string LabelTag = "LabelTag";
        static readonly string HintTag = "HintTag";

        public EventHandler<string> OnSubmitedInput;
        public EventHandler OnCloseDialog;

        string Label;
        string Hint;

        [InjectView(Resource.Id.fragment_input_dialog_field_label, false)]
        TextView fieldLabel;

        [InjectView(Resource.Id.fragment_input_dialog_field_input, false)]
        EditText fieldInput;

        public static InputDialogFragment NewInstance(string label, string hint)
        {
            InputDialogFragment fragment = new InputDialogFragment();
            Bundle bundle = new Bundle();
            bundle.PutString(LabelTag, label);
            bundle.PutString(HintTag, hint);
            fragment.Arguments = bundle;

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // OnCreate runs before OnCreateDialog, so Label and Hint are ready when the views are
            // filled.
            Label = Arguments.GetString(LabelTag);
            Hint = Arguments.GetString(HintTag);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var factory = LayoutInflater.From(Activity);
            // Inflated with no parent because the alert builder attaches the view.
            var view = factory.Inflate(Resource.Layout.fragment_input_dialog, null);
            // Must come before fieldLabel and fieldInput are used, since injection assigns them.
            Cheeseknife.Inject(this, view);

            var builder = new Android.Support.V7.App.AlertDialog.Builder(Activity, Resource.Style.AppCompatAlertDialogStyle);
            fieldLabel.Text = Label;

            fieldInput.Hint = Hint;
            fieldInput.RequestFocus();
            fieldInput.SetTextColor(Android.Graphics.Color.Black);

            builder.SetView(view);

            builder.SetPositiveButton(Resource.String.Accept, DialogSubmited);
            builder.SetNegativeButton(Resource.String.Cancel, DialogCancel);
       
            return builder.Create();
        }

        /// <summary>
        /// Only the Done action raises the event, with the EditText as sender; nothing here closes
        /// the dialog.
        /// </summary>
        [InjectOnEditorAction(Resource.Id.fragment_input_dialog_field_input, false)]
        void CityInputSubmit(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Done)
            {
                OnSubmitedInput?.Invoke(sender, fieldInput.Text);
            }
        }

        void DialogSubmited(object sender, DialogClickEventArgs eventargs)
        {
            // Alert dialog buttons dismiss the dialog after this handler runs.
            OnSubmitedInput?.Invoke(this, fieldInput.Text);
        }

        void DialogCancel(object sender, DialogClickEventArgs eventargs)
        {
            // The click arguments are forwarded as the event's EventArgs.
            OnCloseDialog?.Invoke(this, eventargs);
        }
    }
}
