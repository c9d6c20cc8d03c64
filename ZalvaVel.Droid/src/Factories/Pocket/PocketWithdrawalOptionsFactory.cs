/*
 * Returns the two withdrawal choices, online then face to face, as selection list items. Each has
 * a fixed string Id, while its title comes from the string resources. A new list is made on each
 * call.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models;

namespace ZalvaVel.Droid.Factories.Pocket
{
    /// <summary>
    /// Pocket withdrawal options factory.
    /// </summary>
    public class PocketWithdrawalOptionsFactory
    {
        /// <summary>
        /// Creates the factory.
        /// </summary>
        /// <returns>The factory.</returns>
        /// <example>
        /// var pocketWithdrawalOptionsFactory = new PocketWithdrawalOptionsFactory();
        /// var createFactory = pocketWithdrawalOptionsFactory.CreateFactory();
        /// </example>
        public IEnumerable<SelectionListItem> CreateFactory()
        {
            List<SelectionListItem> pocketWithdrawalOptions = new List<SelectionListItem>();

            // DefaultImageResource is given as an integer literal rather than through a
            // Resource.Drawable constant.
            pocketWithdrawalOptions.Add(new SelectionListItem
            {
                Id = "OnlineOption",
                Title = PocketStrings.Online,
                DefaultImageResource = 2131165629
            });

            pocketWithdrawalOptions.Add(new SelectionListItem
            {
                Id = "FaceToFaceOption",
                Title = PocketStrings.WithdrawalFaceToFace,
                DefaultImageResource = 2131165628
            });

            return pocketWithdrawalOptions;
        }
    }
}
