/*
 * Offers two ways to load an image, camera or gallery, in a vertical-list recycler bottom sheet.
 * OnStart wires the adapter click, builds both options with their Id set to Camera or Gallery, and
 * pushes them through UpdateData. A tap raises OnSelectedAction with the chosen option's Id and
 * then hides the sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Core.Resources;
using Android.Support.V4.App;
using Android.OS;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    /// <summary>
    /// Image action bottom sheet fragment.
    /// </summary>
    public class ImageActionBottomSheetFragment : BaseRecyclerBottomSheetFragment
    {
        /// <summary>
        /// The on item click event handler.
        /// </summary>
        public EventHandler<string> OnSelectedAction;

        // Intent actions IDs
        public const string Camera = "camera";
        /// <summary>
        /// Callers match the string from OnSelectedAction against these two constants.
        /// </summary>
        public const string Gallery = "gallery";

        // Options to send as action upon selection.
        private List<SelectionListItem> listOptions;

        public static ImageActionBottomSheetFragment NewInstance()
        {
            return new ImageActionBottomSheetFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            title = CommonStrings.LoadImage;
            BottomSheetType = RecyclerViewType.VerticalList;
        }

        public override void OnStart()
        {
            base.OnStart();

            // Edition
            adapter.OnItemClick -= Adapter_OnItemClick;
            // Removing before adding keeps one subscription when OnStart runs again.
            adapter.OnItemClick += Adapter_OnItemClick;

            // Rebuilt on each start; list order sets the positions, with camera at 0 and gallery
            // at 1.
            listOptions = new List<SelectionListItem> {
                new SelectionListItem() { Title = CommonStrings.ImageViaCamera, DefaultImageResource = Resource.Drawable.ic_android_camara_normal, DefaultImageHexColor = CommonColors.Blue, Id = Camera },
                new SelectionListItem() { Title = CommonStrings.ImageViaGallery, DefaultImageResource = Resource.Drawable.ic_android_galeria_normal, DefaultImageHexColor = CommonColors.Blue, Id = Gallery },
            };

            // items is assigned this same list, so a tap position is read back from listOptions.
            items = listOptions;

            UpdateData();
        }

        /// <summary>
        /// Ignores the passed tag and uses a fixed one, so any earlier instance is removed in the
        /// same transaction that adds this one.
        /// </summary>
        public override void Show(FragmentManager manager, string tag)
        {
            tag = "ImageActionBottomSheetFragment";
            var transaction = manager.BeginTransaction();
            var previusDialog = manager.FindFragmentByTag(tag);
            if (previusDialog != null)
                transaction.Remove(previusDialog);
            transaction.Add(this, tag);
            transaction.CommitAllowingStateLoss();
        }

        /// <summary>
        /// Handles the option selection.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">The selected position.</param>
        private void Adapter_OnItemClick(object sender, int e) {
            // Unlike AssistancePlatesBottomSheetFragment, the caller is notified before the sheet
            // is hidden.
            OnSelectedAction?.Invoke(this, listOptions.ElementAt(e).Id);
            bottomSheetBehavior.State = Android.Support.Design.Widget.BottomSheetBehavior.StateHidden;
        }
    }
}
