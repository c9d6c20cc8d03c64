/*
 * Builds the home assistance menu as two Inner sections: one with a single recent-services item
 * and one with five assistance services. Plumbing and electricity open HomeAssistanceFormActivity
 * directly. Locksmith, glass and phone advisory use the Dialog action with EnableOnClick set. Each
 * service passes its QuestionType through its Extras bundle as an int. The locksmith and phone
 * advisory items also pass a service name string and the phone number from
 * CommonStrings.NumberToCall.
 */
using System.Collections.Generic;
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.HomeAssistance;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using Type = ZalvaVel.Core.Business.Enumerations.QuestionType;

namespace ZalvaVel.Droid.Factories.Menu
{
    public class MainMenuHomeAssistancePage : MainMenuPage
    {
        /// <summary>
        /// Each call builds new sections and items. The returned list holds the recent-services
        /// section first and the assistance services section second.
        /// </summary>
        public override List<SectionMenuItem> CreatePage()
        {
            List<SectionMenuItem> itemsList = new List<SectionMenuItem>();

            // The first section is complete in its initializer, and its only item opens
            // HomeAssistanceInformationActivity.
            SectionMenuItem menuSection = new SectionMenuItem()
            {
                Title = MenuStrings.HomeAssistanceServices,
                SectionType = SectionType.Inner,
                Items = new List<MenuItem>
                {
                    new MenuItem()
                    {
                        ID = "menu_option_home_assistance_recent_services",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Home_Assistance,
                        ItemClass = typeof(HomeAssistanceInformationActivity),
                        Title = MenuStrings.RecentServicesTitle,
                        Description = MenuStrings.RecentHomeServicesDescription,
                        ImageResource = Resource.Drawable.icon_servicios_recientes,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.HomeRecentServices
                    }
                }
            };

            itemsList.Add(menuSection);

            // Starts with an empty Items list so the five services can be appended one by one,
            // each after its Extras are filled.
            menuSection = new SectionMenuItem()
            {
                Title = MenuStrings.AssistanceServices,
                SectionType = SectionType.Inner,
                Items = new List<MenuItem>()
            };

            MenuItem item = new MenuItem()
            {
                ID = "menu_option_plumbing",
                Action = ActionType.Activity,
                ItemType = MenuType.Home_Assistance,
                ItemClass = typeof(HomeAssistanceFormActivity),
                Title = MenuStrings.PlumbingTitle,
                Description = MenuStrings.PlumbingDescription,
                ImageResource = Resource.Drawable.icon_slideplomeria,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.PlumbingAssistance,
                Extras = new Bundle()
            };
            // A Bundle stores numbers rather than enums, so the QuestionType alias Type is cast to
            // int. Whoever reads QuestionTypeTag gets an int back and has to convert it to
            // QuestionType.
            item.Extras.PutInt(SharedKeys.QuestionTypeTag, (int)Type.Plumbing);
            menuSection.Items.Add(item);

            item = new MenuItem()
            {
                ID = "menu_option_electricity",
                Action = ActionType.Activity,
                ItemType = MenuType.Home_Assistance,
                ItemClass = typeof(HomeAssistanceFormActivity),
                Title = MenuStrings.ElectricityTitle,
                Description = MenuStrings.ElectricityDescription,
                ImageResource = Resource.Drawable.icon_electrecidad,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.ElectricityAssistance,
                Extras = new Bundle()
            };
            item.Extras.PutInt(SharedKeys.QuestionTypeTag, (int)Type.Electricity);
            menuSection.Items.Add(item);

            // Locksmith has no ItemClass. It uses the Dialog action with EnableOnClick set, and
            // its data travels in Extras.
            item = new MenuItem()
            {
                ID = "menu_option_locksmith",
                Action = ActionType.Dialog,
                EnableOnClick = true,
                ItemType = MenuType.Home_Assistance,
                Title = MenuStrings.LocksmithTitle,
                Description = MenuStrings.LocksmithDescription,
                ImageResource = Resource.Drawable.icon_cerrajeria,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.LocksmithAssistance,
                Extras = new Bundle()
            };
            // Three extras are set: a HomeAssistanceType string, the QuestionType as an int and
            // the phone number to call.
            item.Extras.PutString(SharedKeys.HomeAssistanceType, "Locksmith");
            item.Extras.PutInt(SharedKeys.QuestionTypeTag, (int)Type.Locksmith);
            item.Extras.PutString(SharedKeys.PhoneNumberKey, CommonStrings.NumberToCall);

            menuSection.Items.Add(item);

            // Glass also uses the Dialog action. Unlike locksmith and phone advisory, it sets
            // ItemClass to HomeAssistanceFormActivity and puts only QuestionTypeTag in Extras,
            // with no phone number or HomeAssistanceType.
            item = new MenuItem()
            {
                ID = "menu_option_glasses",
                Action = ActionType.Dialog,
                EnableOnClick = true,
                ItemType = MenuType.Home_Assistance,
                ItemClass = typeof(HomeAssistanceFormActivity),
                Title = MenuStrings.GlassTitle,
                Description = MenuStrings.GlassDescription,
                ImageResource = Resource.Drawable.icon_vidrio,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.GlassesAssistance,
                Extras = new Bundle()
            };
            item.Extras.PutInt(SharedKeys.QuestionTypeTag, (int)Type.Glass);
            menuSection.Items.Add(item);

            // Phone advisory fills the same three Extras keys as locksmith. Its Put calls come in
            // a different order, which does not matter because a Bundle is keyed.
            item = new MenuItem()
            {
                ID = "menu_option_phone_advisory",
                Action = ActionType.Dialog,
                EnableOnClick = true,
                ItemType = MenuType.Home_Assistance,
                Title = MenuStrings.PhoneAttentionTitle,
                Description = MenuStrings.PhoneAttentionDescription,
                ImageResource = Resource.Drawable.icon_auxilio_telefonico,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.PhoneAttention,
                Extras = new Bundle()
            };
            item.Extras.PutString(SharedKeys.HomeAssistanceType, "PhoneAttention");
            item.Extras.PutString(SharedKeys.PhoneNumberKey, CommonStrings.NumberToCall);
            item.Extras.PutInt(SharedKeys.QuestionTypeTag, (int)Type.PhoneAttention);
            menuSection.Items.Add(item);

            // The assistance section ends with five items: plumbing, electricity, locksmith, glass
            // and phone advisory.
            itemsList.Add(menuSection);

            return itemsList;
        }
    }
}
