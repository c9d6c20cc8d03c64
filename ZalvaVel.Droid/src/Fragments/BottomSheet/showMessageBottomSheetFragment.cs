/*
 * Shows a single message with an image in a recycler bottom sheet, using the inherited error state
 * as the display. NewInstance puts both values in the arguments, OnCreate reads them back and
 * OnStart passes them to ShowError.
 */
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;

using Android.OS;
using Android.Support.V4.App;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    /// <summary>
    /// Message bottom sheet fragment.
    /// </summary>
    public class showMessageBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// Message and image are kept per instance and read from the fragment arguments,
        /// so they survive recreation.
        /// </summary>
        string showMessage;
        int ShowImage;
        private PlatformResourceHelper resourceHelper;

        public static showMessageBottomSheetFragment NewInstance(string message, int image)
        {
            var fragment = new showMessageBottomSheetFragment();
            var args = new Bundle();
            args.PutString("showMessage", message);
            args.PutInt("ShowImage", image);
            fragment.Arguments = args;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A fragment created without NewInstance has no arguments, which leaves the message
            // null and the image 0 for ShowError.
            if (Arguments != null)
            {
                showMessage = Arguments.GetString("showMessage");
                ShowImage = Arguments.GetInt("ShowImage");
            }
        }

        public override void OnStart()
        {
            base.OnStart();

            // Helpers
            resourceHelper = new PlatformResourceHelper(Android.App.Application.Context);

            // Edition
            ShowError(ShowImage, showMessage);
        }

        public override void Show(FragmentManager manager, string tag)
        {
            // The passed tag is replaced by a fixed one, so any sheet already shown under it is
            // removed in the same transaction that adds this one.
            tag = "showMessageBottomSheet";
            var transaction = manager.BeginTransaction();
            var previusDialog = manager.FindFragmentByTag(tag);
            if (previusDialog != null)
                transaction.Remove(previusDialog);
            transaction.Add(this, tag);
            // Commits even after the host's state was saved, accepting that the change can be lost
            // on restore.
            transaction.CommitAllowingStateLoss();
        }
    }
}
