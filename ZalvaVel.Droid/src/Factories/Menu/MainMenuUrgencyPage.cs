/*
 * Builds the urgency page of the main menu as one untitled section with four cards that use three
 * launch styles: opening an activity, opening a web address, and showing a dialog. Cards that need
 * data carry an Android Bundle created on each call, holding either an address under
 * WebParamBundle or an integer under QuestionTypeTag. The section and its items use the Wallet
 * types and a white background.
 */
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.HealthEmergency;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Factories.Menu
{
    public class MainMenuUrgencyPage : MainMenuPage
    {
        public override List<SectionMenuItem> CreatePage()
        {
            // Every call builds a new list and new bundles, so no state is shared between calls.
            var listMainMenuSection = new List<SectionMenuItem>();

            var urgencyMenu = new SectionMenuItem()
            {
                Title = string.Empty,
                SectionType = SectionType.Wallet,
                Items = new List<MenuItem>(),
            };

            // This is the only card here with no extras. It opens its activity directly with no
            // Bundle.
            urgencyMenu.Items.Add(new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_inhealt_urgency_card),
                Action = ActionType.Activity,
                ItemType = MenuType.Wallet,
                ItemClass = typeof(HealthEmergencyFamilyGroupAllEventEPSActivity),
                Title = MenuStrings.InHealthUrgency,
                ImageResource = Resource.Mipmap.ic_medicalemergy_icon,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.HealthEmergency,
                AXAAnalyticsType = AxaRecordType.Basic,
            });

            var onMyTripMenuItem = new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_onmytrip_urgency_card),
                Action = ActionType.Web,
                ItemType = MenuType.Wallet,
                Title = MenuStrings.OnMyTripUrgency,
                ImageResource = Resource.Mipmap.onmytrip,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.TravelAssistance,
                AXAAnalyticsType = AxaRecordType.Basic,
                Extras = new Bundle(),
            };
            // The address comes from string.Format on the Urls.WhatsAppChat template, with the
            // fixed digit string filling its placeholder. The card has no ItemClass, because it
            // opens the formatted address and not an activity.
            onMyTripMenuItem.Extras.PutString(SharedKeys.WebParamBundle, string.Format(Urls.WhatsAppChat, "570000000000"));
            urgencyMenu.Items.Add(onMyTripMenuItem);

            // This is the only card with the Dialog action and EnableOnClick set to true. It also
            // names AssistanceMapActivity in ItemClass, which can serve as the target after the
            // dialog step.
            var iVariedMenuItem = new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_ivaried_urgency_card),
                Action = ActionType.Dialog,
                EnableOnClick = true,
                ItemType = MenuType.Wallet,
                ItemClass = typeof(AssistanceMapActivity),
                Title = MenuStrings.IVariedUrgency,
                ImageResource = Resource.Mipmap.flat_tire,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.StrandedService,
                AXAAnalyticsType = AxaRecordType.Basic,
                Extras = new Bundle(),
            };
            // Puts 2 under QuestionTypeTag, while the crash card below puts 0. Each integer goes
            // only with its own card.
            iVariedMenuItem.Extras.PutInt(SharedKeys.QuestionTypeTag, 2);
            urgencyMenu.Items.Add(iVariedMenuItem);

            var iCrashedMenuItem = new MenuItem
            {
                ID = nameof(Resource.Id.menu_option_icrashed_urgency_card),
                Action = ActionType.Activity,
                ItemType = MenuType.Wallet,
                Title = MenuStrings.ICrashedUrgency,
                ItemClass = typeof(CrashAssistanceHomeFormActivity),
                ImageResource = Resource.Mipmap.car_accident,
                BackgroundColor = CommonColors.White,
                AnalyticEvent = GoogleAnalyticsStrings.CrashServiceMainPage,
                AXAAnalyticsType = AxaRecordType.Basic,
                Extras = new Bundle(),
            };
            // Puts the same value, 0, as the accident item on the home page, which opens the same
            // CrashAssistanceHomeFormActivity.
            iCrashedMenuItem.Extras.PutInt(SharedKeys.QuestionTypeTag, 0);
            urgencyMenu.Items.Add(iCrashedMenuItem);

            listMainMenuSection.Add(urgencyMenu);

            return listMainMenuSection;
        }
    }
}
