/*
 * Builds the two-item pocket menu: a balance entry that opens PocketActivity and a payments entry
 * that opens PaymentActivity, both with a blue icon tint. The items are returned in that order.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Pocket.Payment;
using ZalvaVel.Droid.Activities.Pocket;
using ZalvaVel.Droid.Factories.Menu;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Factories.Pocket
{
    /// <summary>
    /// Pocket menu factory.
    /// </summary>
    public class PocketMenuFactory : BaseMenuPage
    {
        /// <summary>
        /// Create pocket menu items.
        /// </summary>
        /// <returns>The create.</returns>
        /// <example>
        /// var pocketMenuFactory = new PocketMenuFactory();
        /// var createMenuItems = pocketMenuFactory.Create();
        /// </example>
        public override IEnumerable<MenuItem> Create()
        {
            List<MenuItem> menuItems = new List<MenuItem>();
            // Only this item sets a white BackgroundColor; the payments item leaves
            // BackgroundColor unset.
            MenuItem PocketBalanceMenu = new MenuItem
            {
                Title = PocketStrings.MyBalanceTitle,
                Description = PocketStrings.MyBalanceDescription,
                ItemClass = typeof(PocketActivity),
                ImageResource = Resource.Drawable.ic_my_balance_1,
                ImageHexColor = CommonColors.Blue,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = "BALANCEPOCKET"
            };
            menuItems.Add(PocketBalanceMenu);

            // This item reports the same analytics event string, "BALANCEPOCKET", as the balance
            // item.
            MenuItem paymentMenu = new MenuItem
            {
                Title = PocketStrings.PaymentsMenuItem,
                Description = PocketStrings.PaymentsDescription,
                ItemClass = typeof(PaymentActivity),
                ImageResource = Resource.Drawable.ic_payments,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = "BALANCEPOCKET"
            };
            menuItems.Add(paymentMenu);

            // A new list is built on every call, so callers may change it without affecting later
            // calls.
            return menuItems;
        }
    }
}
