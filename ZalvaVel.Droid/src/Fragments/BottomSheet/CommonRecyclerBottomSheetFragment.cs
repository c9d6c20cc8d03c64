using Android.OS;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    public class CommonRecyclerBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// The title key for bundle arguments.
        /// </summary>
        private const string TitleBundle = "BottonSheetTitle";

        /// <summary>
        /// The type key for bundle arguments.
        /// </summary>
        private const string TypeBundle = "BottonSheetType";

        /// <summary>
        /// The items key for bundle arguments.
        /// </summary>
        private const string ItemsBundle = "BottonSheetItems";

        /// <summary>
        /// The selected position key for bundle arguments.
        /// </summary>
        private const string SelectedPosBundle = "BottonSheetSelectedPosition";

        /// <summary>
        /// The on item click event handler.
        /// </summary>
        public EventHandler<int> OnItemClick;

        /// <summary>
        /// The on dismiss event handler.
        /// </summary>
        public EventHandler<bool> OnDismissEvent;

        /// <summary>
        /// Factory method to create instances of @CommonRecyclerBottomSheetFragment.
        /// </summary>
        /// <param name="title">The title for bottom sheet</param>
        /// <param name="items">The list of options to show inside recycler view</param>
        /// <returns>The instance.</returns>
        public static CommonRecyclerBottomSheetFragment NewInstance(string title, IEnumerable<SelectionListItem> items,
            int selectedPos = -1, RecyclerViewType type = RecyclerViewType.VerticalList)
        {
            // Everything goes into the arguments bundle, so the sheet can be rebuilt from it after
            // recreation.
            var bundle = new Bundle();
            bundle.PutString(TitleBundle, title);
            // The items are stored as JSON text because a bundle cannot hold SelectionListItem
            // objects directly.
            bundle.PutString(ItemsBundle, JsonConvert.SerializeObject(items));
            // -1 means no preselected option.
            bundle.PutInt(SelectedPosBundle, selectedPos);
            bundle.PutInt(TypeBundle, (int) type);

            return new CommonRecyclerBottomSheetFragment { Arguments = bundle };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            title = Arguments.GetString(TitleBundle, string.Empty);
            // The type is stored as its int value and cast back here.
            BottomSheetType = (RecyclerViewType)Arguments.GetInt(TypeBundle);
            var list = Arguments.GetString(ItemsBundle, string.Empty);

            items = JsonConvert.DeserializeObject<IEnumerable<SelectionListItem>>(list);

            // Reads the same key as SelectedPosBundle, written as a literal.
            var selectedPos = Arguments.GetInt("BottonSheetSelectedPosition");
            // The position must be below the item count, or ElementAt throws.
            if (selectedPos != -1)
                items.ElementAt(selectedPos).Selected = true;
        }

        public override void OnStart()
        {
            base.OnStart();

            // The items already come from the arguments, so the content shows at once without a
            // loading state.
            ShowContent();

            // Edition
            adapter.OnItemClick += Adapter_OnItemClick;
        }

        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // Raises the event with true on every dismissal, whether or not an item was picked.
            OnDismissEvent?.Invoke(this, true);
        }

        public override void OnPause()
        {
            base.OnPause();
            // The sheet closes whenever the fragment pauses, so it never comes back on resume.
            Dismiss();
        }

        public override void Show(Android.Support.V4.App.FragmentManager manager, string tag)
        {
            // Any tag from the caller is replaced by a fixed one.
            tag = "CommonRecyclerBottomSheet";
            base.Show(manager, tag);
        }

        /// <summary>
        /// Handles the option selection.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="position">The selected position</param>
        private void Adapter_OnItemClick(object sender, int position)
        {
            // Closing bottom sheet.
            bottomSheetBehavior.State = Android.Support.Design.Widget.BottomSheetBehavior.StateHidden;

            // Sending selected option to callers.
            OnItemClick?.Invoke(this, position);
        }
    }
}
