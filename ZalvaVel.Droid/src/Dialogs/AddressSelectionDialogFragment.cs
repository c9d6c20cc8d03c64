/*
 * Shows a single-choice dialog listing address strings. When Accept is pressed it reports the
 * chosen LocationAddress through OnSelectedAddress; Cancel just dismisses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Dialogs
{

    public class AddressSelectionDialogFragment : DialogFragment
    {
        public event Action<LocationAddress> OnSelectedAddress;

        private readonly string title;
        private readonly List<LocationAddress> addresses;
        private int currentPosition;

        public AddressSelectionDialogFragment(string title, IEnumerable<LocationAddress> addresses)
        {
            this.title = title;
            // Copied to a list so the positions the dialog reports index the same order as the
            // labels.
            this.addresses = addresses.ToList();
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity, ZalvaVel.Droid.Resource.Style.AppCompatDialogStyle);

            builder.SetTitle(title);
            // Row 0 is checked at first, matching currentPosition's default of 0; each tap updates
            // currentPosition.
            builder.SetSingleChoiceItems(addresses.ConvertAll(x => x.Address).ToArray(), 0, (sender, e) => currentPosition = e.Which);
            builder.SetPositiveButton(CommonStrings.Accept, DateListSubmited);
            builder.SetNegativeButton(CommonStrings.Cancel, (sender, e) => Dismiss());

            return builder.Create();
        }

        /// <summary>
        /// The list must be non-empty, since ElementAt(0) throws on an empty list.
        /// </summary>
        private void DateListSubmited(object sender, DialogClickEventArgs eventargs) => OnSelectedAddress?.Invoke(addresses.ElementAt(currentPosition));
    }
}
