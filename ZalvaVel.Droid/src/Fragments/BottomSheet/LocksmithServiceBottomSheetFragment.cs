/*
 * Presents two locksmith choices, outer door and inner door, in a recycler bottom sheet and
 * navigates with IntentHelper on a tap. OnCreate sets the title and fills items, and OnStart shows
 * the content and wires the adapter click. The caller's Bundle is used as Arguments and forwarded
 * on navigation, and the sheet dismisses itself after any tap.
 */
using Android.OS;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    /// <summary>
    /// Locksmith service bottom sheet fragment.
    /// </summary>
    public class LocksmithServiceBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// The intent helper.
        /// </summary>
        IntentHelper intentHelper;

        /// <summary>
        /// News the instance.
        /// </summary>
        /// <returns>The instance.</returns>
        public static LocksmithServiceBottomSheetFragment NewInstance(Bundle extras)
        {
            // The extras Bundle becomes Arguments as given, so later writes to Arguments change
            // this same Bundle.
            return new LocksmithServiceBottomSheetFragment { Arguments = extras };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            intentHelper = new IntentHelper(Context);
            title = MenuStrings.LocksmithTitle;
            FillItemsList();
        }

        public override void OnStart()
        {
            base.OnStart();

            ShowContent();

            // Edition
            adapter.OnItemClick -= Adapter_OnItemClick;
            // Removing before adding keeps one subscription when OnStart runs again.
            adapter.OnItemClick += Adapter_OnItemClick;
        }

        private void FillItemsList()
        {
            // This local list shadows the field until it is assigned to this.items; its order
            // fixes the positions, with outer door at 0 and inner door at 1.
            var items = new System.Collections.Generic.List<SelectionListItem>();

            items.Add(new SelectionListItem() { Title = HomeAssistanceStrings.OuterDoor, DefaultImageResource = Resource.Drawable.ic_home_keys, DefaultImageHexColor = CommonColors.Blue });
            items.Add(new SelectionListItem() { Title = HomeAssistanceStrings.InnerDoor, DefaultImageResource = Resource.Drawable.ic_history_home, DefaultImageHexColor = CommonColors.Blue });

            this.items = items;
        }

        /// <summary>
        /// Handles the option selection.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="position">The selected position</param>
        private void Adapter_OnItemClick(object sender, int position)
        {
            // Any position other than 0 or 1 navigates nowhere, but the sheet is still dismissed.
            switch (position)
            {
                case 0:
                    intentHelper.Navigate(ActionType.Activity, typeof(HomeAssistanceFormActivity), Arguments);
                    break;
                case 1:
                    // The inner-door path adds QuestionType.HomeInnerRequest under QuestionTypeTag
                    // before opening the dialog navigation with no target type.
                    Arguments.PutInt(SharedKeys.QuestionTypeTag, (int)QuestionType.HomeInnerRequest);
                    intentHelper.Navigate(ActionType.Dialog, null, Arguments);
                    break;
            }
            // Closing bottom sheet.
            this.Dismiss();
        }
    }
}
