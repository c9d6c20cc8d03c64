/*
 * Builds the two entries of the payments menu: one that opens PaymentMethodsActivity and one of
 * web type that carries a URL instead of an activity class. The items keep this order in the
 * returned list.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Pocket.Payment;
using ZalvaVel.Droid.Factories.Menu;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Factories.Pocket
{
    /// <summary>
    /// Payments menu factory.
    /// </summary>
    public class PaymentsMenuFactory : BaseMenuPage
    {
        /// <summary>
        /// Create pocket menu items.
        /// </summary>
        /// <returns>The create.</returns>
        /// <example>
        /// var paymentsMenuFactory = new PaymentsMenuFactory();
        /// var createMenuItems = paymentsMenuFactory.Create();
        /// </example>
        public override IEnumerable<MenuItem> Create()
        {
            List<MenuItem> menuItems = new List<MenuItem>();
            MenuItem paymentMenuItem = new MenuItem()
            {
                Action = ActionType.Activity,
                Title = PocketStrings.PaymentMethodsTitle,
                Description = PocketStrings.PaymentMethodsDescription,
                ButtonTitle = PocketStrings.PaymentMethodsButtonTitle,
                ItemClass = typeof(PaymentMethodsActivity)

            };

            menuItems.Add(paymentMenuItem);

            // A Web action sets no ItemClass; the destination is given only by the URL placed in
            // Extras below.
            MenuItem expressPayMenuItem = new MenuItem()
            {
                Action = ActionType.Web,
                Title = PocketStrings.ReceiptsToPayTitle,
                Description = PocketStrings.ReceiptsToPayDescription,
                ButtonTitle = PocketStrings.ReceiptsToPayButtonTitle

            };

            // Extras starts as a new Bundle here, while the payment-methods item above sets no
            // Extras at all.
            expressPayMenuItem.Extras = new Bundle();
            expressPayMenuItem.Extras.PutString(SharedKeys.WebParamBundle, Urls.ExpressPayment);

            menuItems.Add(expressPayMenuItem);

            return menuItems;
        }
    }
}
