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
        /// Message and image are static, so every instance shows the values from the most recent
        /// NewInstance call.
        /// </summary>
        static string showMessage;
        static int ShowImage;
        private PlatformResourceHelper resourceHelper;

        public static showMessageBottomSheetFragment NewInstance(string message, int image)
        {
            var fragment = new showMessageBottomSheetFragment();
            showMessage = message;
            ShowImage = image;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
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
            // Any tag from the caller is replaced; an earlier message sheet under this tag is
            // removed in the same transaction.
            tag = "showMessageBottomSheet";
            var transaction = manager.BeginTransaction();
            var previusDialog = manager.FindFragmentByTag(tag);
            if (previusDialog != null)
                transaction.Remove(previusDialog);
            transaction.Add(this, tag);
            transaction.CommitAllowingStateLoss();
        }
    }
}
