/*
 * Builds the wallet page of the main menu as one untitled section with six cards, all using the
 * Wallet item type and a white background. Four cards open an activity named in ItemClass. The
 * express payment and certificate cards have the Web action and no ItemClass, and they carry their
 * address from Urls in a Bundle under SharedKeys.WebParamBundle. The pocket card and the
 * certificate card set RequireInternetConnection to true; the other four leave it unset. Each call
 * returns new objects.
 */
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Directories;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Activities.Pocket;
using ZalvaVel.Droid.Activities.SOAT;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Factories.Menu
{
    public class MainMenuWalletPage : MainMenuPage
    {
        public override List<SectionMenuItem> CreatePage()
        {
            // The returned list always holds this single section.
            var listMainMenuSection = new List<SectionMenuItem>();

            var walletMenu = new SectionMenuItem()
            {
                Title = string.Empty,
                SectionType = SectionType.Wallet,
                Items = new List<MenuItem>(),
            };

            // Cards added directly in Add have no extras, because the activity they open is chosen
            // only by ItemClass.
            walletMenu.Items.Add(new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_membership_card),
                Action = ActionType.Activity,
                ItemType = MenuType.Wallet,
                ItemClass = typeof(MembershipCardActivity),
                Title = MenuStrings.HealthCardTitle,
                Description = MenuStrings.HealthCardDescription,
                ImageResource = Resource.Mipmap.carnet,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.MembershipCard,
                AXAAnalyticsType = AxaRecordType.Basic,
            });

            // Shows a drawable image and not a mipmap, but it is otherwise set up the same way as
            // the membership card above.
            walletMenu.Items.Add(new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_soat),
                Action = ActionType.Activity,
                ItemType = MenuType.Wallet,
                ItemClass = typeof(SOATActivity),
                Title = MenuStrings.SOATTitle,
                Description = MenuStrings.SOATDescription,
                ImageResource = Resource.Drawable.soat_cardboard,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.SOATMainPage,
                AXAAnalyticsType = AxaRecordType.Basic,
            });

            // This card is built in a variable first and not inline, because its Bundle must be
            // filled after construction and before it is added.
            var expressPaymentMenuItem = new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_pago_express),
                Action = ActionType.Web,
                ItemType = MenuType.Wallet,
                Title = MenuStrings.OnlinePaymentTitle,
                Description = MenuStrings.OnlinePaymentDescription,
                ImageResource = Resource.Drawable.paid_service,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.InsurancePayment,
                AXAAnalyticsType = AxaRecordType.Basic,
                Extras = new Bundle(),
            };
            // The payment address is a fixed entry from Urls, not a MenuStrings value as on the
            // home page's purchase items.
            expressPaymentMenuItem.Extras.PutString(SharedKeys.WebParamBundle, Urls.ExpressPayment);
            walletMenu.Items.Add(expressPaymentMenuItem);

            // RequireInternetConnection is set to true, unlike the membership, SOAT and offices
            // cards. This card also has no Description.
            walletMenu.Items.Add(new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_pocket),
                Action = ActionType.Activity,
                ItemType = MenuType.Wallet,
                ItemClass = typeof(PocketMainMenuActivity),
                Title = MenuStrings.PocketTitle,
                ImageResource = Resource.Drawable.pocket,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.PocketWallet,
                AXAAnalyticsType = AxaRecordType.Basic,
                RequireInternetConnection = true,
            });

            // Opens CitiesListActivity with no extras, so that screen starts with nothing passed
            // from the menu.
            walletMenu.Items.Add(new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_offices),
                Action = ActionType.Activity,
                ItemType = MenuType.Wallet,
                ItemClass = typeof(CitiesListActivity),
                Title = MenuStrings.OfficesTitle,
                Description = MenuStrings.OfficesDescription,
                ImageResource = Resource.Mipmap.offices,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.Offices,
                AXAAnalyticsType = AxaRecordType.Basic,
            });

            // The only card here that is both a web card and marked as needing an internet
            // connection.
            var pbsCertificateMenuItem = new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_pbs_certificate),
                Action = ActionType.Web,
                ItemType = MenuType.Wallet,
                Title = MenuStrings.PBSCertificateTitle,
                Description = MenuStrings.PBSCertificateDescription,
                ImageResource = Resource.Drawable.pbs_icon,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.PBSCertificateWallet,
                AXAAnalyticsType = AxaRecordType.Basic,
                RequireInternetConnection = true,
                Extras = new Bundle(),
            };
            // The certificate address comes from Urls.PBSCertificateWallet and is stored under the
            // same WebParamBundle key as the payment card, so both web cards are read the same
            // way.
            pbsCertificateMenuItem.Extras.PutString(SharedKeys.WebParamBundle, Urls.PBSCertificateWallet);
            walletMenu.Items.Add(pbsCertificateMenuItem);

            // The section is added after all six cards, so the list returns it already filled.
            listMainMenuSection.Add(walletMenu);

            return listMainMenuSection;
        }
    }
}
