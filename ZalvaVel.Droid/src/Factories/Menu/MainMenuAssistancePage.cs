/*
 * Builds the data behind the assistance tab of the main menu as a list of SectionMenuItem objects,
 * each holding MenuItem entries that name an action type, a target activity or web link, a title,
 * an icon or colour, and an analytics event. CreatePage assembles five sections in a fixed order
 * and returns them, leaving rendering and click handling to whatever consumes the list. Two static
 * helpers wrap a single int or string value in a new Android Bundle. Those Bundles become each
 * item's Extras, which is how an item passes a parameter to the screen it opens.
 */
using System.Collections.Generic;
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.DriveBetter;
using ZalvaVel.Droid.Activities.OnlineInspections;
using ZalvaVel.Droid.Activities.SOAT;
using ZalvaVel.Droid.Activities.ZenDrive;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Factories.Menu
{
    /// <summary>
    /// Concrete MainMenuPage whose only public member is the CreatePage override; it keeps no state
    /// between calls apart from the phone number constant.
    /// </summary>
    public class MainMenuAssistancePage : MainMenuPage
    {
        /// <summary>
        /// Formatted into Urls.WhatsAppChat for each of the three travel option cards, so all three
        /// receive the same formatted link string in their extras.
        /// </summary>
        private const string AssistancePhoneNumber = "575550100123";

        /// <summary>
        /// Builds a new list on every call, with new sections, items and Bundles each time, so
        /// callers can change the result without affecting later calls. The sections come out in
        /// this order: assistance (horizontal list), Zendrive (vertical list), mobility options,
        /// mobility services and travel options (all three headers).
        /// </summary>
        public override List<SectionMenuItem> CreatePage()
        {
            // The order of the sections.Add calls below is the order of the sections in the
            // returned list.
            List<SectionMenuItem> sections = new List<SectionMenuItem>();

            // Horizontal list of three MobilityIcon items, each of which sends an int under
            // SharedKeys.QuestionTypeTag to the screen it opens.
            SectionMenuItem assisstancesection = new SectionMenuItem()
            {
                Title = MenuStrings.RequestNewService,
                SectionType = SectionType.HorizontalList,
                Items = new List<ZalvaVel.Droid.Models.Navigation.MenuItem>()
                {
                    new ZalvaVel.Droid.Models.Navigation.MenuItem()
                    {
                        // The three items in this section put 1, 0 and 2 under the same
                        // QuestionTypeTag key, so their Bundles differ only in that number. The
                        // third item uses ActionType.Dialog with EnableOnClick set, yet still
                        // names AssistanceMapActivity as its ItemClass.
                        ID = "menu_option_elected_driver",
                        Action = ActionType.Activity,
                        ItemType = MenuType.MobilityIcon,
                        ItemClass = typeof(DriverAssistanceMapActivity),
                        Title = MenuStrings.ElectedDriver,
                        Description = string.Empty,
                        ImageHexColor = CommonColors.Blue,
                        ImageResource = Resource.Drawable.ic_eleccted_driver_icon,
                        AnalyticEvent = GoogleAnalyticsStrings.DriverAssistanceService,
                        Extras = CreateIntExtras(SharedKeys.QuestionTypeTag, 1)
                    },
                    new ZalvaVel.Droid.Models.Navigation.MenuItem()
                    {
                        ID = "menu_option_accident",
                        Action = ActionType.Activity,
                        ItemType = MenuType.MobilityIcon,
                        ItemClass = typeof(CrashAssistanceFormActivity),
                        Title = MenuStrings.Accident,
                        Description = string.Empty,
                        ImageHexColor = CommonColors.Blue,
                        ImageResource = Resource.Drawable.ic_accident_icon,
                        AnalyticEvent = GoogleAnalyticsStrings.CrashService,
                        Extras = CreateIntExtras(SharedKeys.QuestionTypeTag, 0)
                    },
                    new ZalvaVel.Droid.Models.Navigation.MenuItem()
                    {
                        ID = "menu_option_grounding",
                        Action = ActionType.Dialog,
                        EnableOnClick = true,
                        ItemType = MenuType.MobilityIcon,
                        ItemClass = typeof(AssistanceMapActivity),
                        Title = MenuStrings.Grounding,
                        Description = string.Empty,
                        ImageHexColor = CommonColors.Blue,
                        ImageResource = Resource.Drawable.ic_grounding_icon,
                        AnalyticEvent = GoogleAnalyticsStrings.StrandedService,
                        Extras = CreateIntExtras(SharedKeys.QuestionTypeTag, 2)
                    }
                }
            };

            // Assistance section goes first in the returned list.
            sections.Add(assisstancesection);

            // This section has no Title. Its single item uses MenuType.ZendriveAlert and a
            // BackgroundColor in place of an ImageResource, unlike the icon and card items around
            // it.
            SectionMenuItem zendriveSection = new SectionMenuItem()
            {
                SectionType = SectionType.VerticalList,
                Items = new List<ZalvaVel.Droid.Models.Navigation.MenuItem>()
                {
                    new ZalvaVel.Droid.Models.Navigation.MenuItem()
                    {
                        // The item also sets AXAAnalyticsType to AxaRecordType.Tracke, alongside
                        // the usual AnalyticEvent.
                        ID = "menu_option_zendrive_mobility_habits",
                        Action = ActionType.Activity,
                        ItemType = MenuType.ZendriveAlert,
                        ItemClass = typeof(BaseZendriveInfoActivity),
                        Title = MenuStrings.ZendriveMobilityHabitsTitle,
                        Description = MenuStrings.ZendriveMobilityHabitsDescription,
                        BackgroundColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.DashboardZendrive,
                        AXAAnalyticsType = AxaRecordType.Tracke,
                    }
                }
            };

            // The Zendrive section goes second, directly below the assistance icons.
            sections.Add(zendriveSection);

            // The Header section starts with the SOAT card in its initializer. The Muverang card
            // is appended further down, after the section object already exists.
            SectionMenuItem mobilityOptionsSectionMenuItem = new SectionMenuItem()
            {
                Title = MenuStrings.MobilityOptions,
                SectionType = SectionType.Header,
                Items = new List<ZalvaVel.Droid.Models.Navigation.MenuItem>()
                {
                    new ZalvaVel.Droid.Models.Navigation.MenuItem()
                    {
                        ID = "menu_option_soat",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Card,
                        ItemClass = typeof(SOATActivity),
                        Title = MenuStrings.SOATTitle,
                        Description = MenuStrings.SOATDescription,
                        ImageResource = Resource.Drawable.ic_soat,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.SOAT
                    }
                }
            };

            // Calling Add here relies on Items having been assigned a list in the initializer
            // above; otherwise this would throw a NullReferenceException. The Muverang card ends
            // up after the SOAT card.
            mobilityOptionsSectionMenuItem.Items.Add(new ZalvaVel.Droid.Models.Navigation.MenuItem()
            {
                ID = "menu_mobility_muverang",
                Action = ActionType.Activity,
                ItemType = MenuType.Card,
                ItemClass = typeof(MuverangConfirmationActivity),
                Title = MenuStrings.MuverangTitle,
                Description = MenuStrings.MuverangDescription,
                ImageResource = Resource.Drawable.ic_icons_individual_plan_dark_blue,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.Muverang,
            });

            // Mobility options goes third.
            sections.Add(mobilityOptionsSectionMenuItem);


            // Services section: policy first, then recent services, online inspection and driver
            // information, in the order of the Add calls that follow.
            SectionMenuItem serviceSection = new SectionMenuItem()
            {
                Title = MenuStrings.MobilityServices,
                SectionType = SectionType.Header,
                Items = new List<ZalvaVel.Droid.Models.Navigation.MenuItem>()
                {
                    new ZalvaVel.Droid.Models.Navigation.MenuItem()
                    {
                        ID = "menu_option_policy",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Card,
                        ItemClass = typeof(PolicyActivity),
                        Title = MenuStrings.PolicyTitle,
                        Description = MenuStrings.PolicyDescription,
                        ImageResource = Resource.Drawable.ic_policy_servi,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.PolicyInfo
                    }
                }
            };

            // Recent services card, second in the services section.
            serviceSection.Items.Add(new ZalvaVel.Droid.Models.Navigation.MenuItem()
            {
                ID = "menu_option_assistance_recent_services",
                Action = ActionType.Activity,
                ItemType = MenuType.Card,
                ItemClass = typeof(MobilityAssistanceInformationActivity),
                Title = MenuStrings.RecentServicesTitle,
                Description = MenuStrings.RecentServicesDescription,
                ImageResource = Resource.Drawable.ic_icon_plan_blue,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.MobilityRecentServices,
            });

            // Online inspection card, third in the services section.
            serviceSection.Items.Add(new ZalvaVel.Droid.Models.Navigation.MenuItem()
            {
                ID = "menu_option_online_inspection",
                Action = ActionType.Activity,
                ItemType = MenuType.Card,
                ItemClass = typeof(OnlineInspectionFormActivity),
                Title = MenuStrings.OnlineInspection,
                Description = MenuStrings.OnlineInspectionDescription,
                ImageResource = Resource.Drawable.ic_online_inspection,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.OnlineInspection
            });

            // Driver information card, last in the services section; it opens the plate list
            // activity.
            serviceSection.Items.Add(new ZalvaVel.Droid.Models.Navigation.MenuItem()
            {
                ID = "menu_option_driver_info",
                Action = ActionType.Activity,
                ItemType = MenuType.Card,
                ItemClass = typeof(DriveBetterPlateListActivity),
                Title = MenuStrings.DriverInformationTitle,
                Description = MenuStrings.DriverInformationDescription,
                ImageResource = Resource.Drawable.ic_driver_info_servi,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.DriveBetter
            });

            // Services section goes fourth.
            sections.Add(serviceSection);

            // Starts with an empty Items list so the three Web cards below can be appended one
            // after another.
            SectionMenuItem travelOptionsSectionMenuItem = new SectionMenuItem()
            {
                Title = MenuStrings.TravelOptions,
                SectionType = SectionType.Header,
                Items = new List<ZalvaVel.Droid.Models.Navigation.MenuItem>()
            };

            // ActionType.Web items name no ItemClass; the target travels in Extras as a string
            // under SharedKeys.WebParamBundle, built by formatting Urls.WhatsAppChat with
            // AssistancePhoneNumber.
            travelOptionsSectionMenuItem.Items.Add(new ZalvaVel.Droid.Models.Navigation.MenuItem()
            {
                Action = ActionType.Web,
                ItemType = MenuType.Card,
                Title = MenuStrings.HomeMenuDescription,
                Description = MenuStrings.AssistanceDescription,
                ImageHexColor = CommonColors.Blue,
                ImageResource = Resource.Drawable.ic_assistance_ben,
                AnalyticEvent = GoogleAnalyticsStrings.TravelAssistance,
                AXAAnalyticsType = AxaRecordType.Tracke,
                Extras = CreateStringExtras(SharedKeys.WebParamBundle, string.Format(Urls.WhatsAppChat, AssistancePhoneNumber))
            });

            // Same Web action and same formatted link as the previous card; only the texts, icon
            // and analytics event differ.
            travelOptionsSectionMenuItem.Items.Add(new ZalvaVel.Droid.Models.Navigation.MenuItem()
            {
                Action = ActionType.Web,
                ItemType = MenuType.Card,
                Title = MenuStrings.LegalAdviceTitle,
                Description = MenuStrings.LegalAdviceDescription,
                ImageHexColor = CommonColors.Blue,
                ImageResource = Resource.Drawable.ic_legal,
                AnalyticEvent = GoogleAnalyticsStrings.TravelLegalAdvice,
                AXAAnalyticsType = AxaRecordType.Tracke,
                Extras = CreateStringExtras(SharedKeys.WebParamBundle, string.Format(Urls.WhatsAppChat, AssistancePhoneNumber))
            });

            // Third travel card, again carrying the identical link under WebParamBundle.
            travelOptionsSectionMenuItem.Items.Add(new ZalvaVel.Droid.Models.Navigation.MenuItem()
            {
                Action = ActionType.Web,
                ItemType = MenuType.Card,
                Title = MenuStrings.ClaimsTravelTitle,
                Description = MenuStrings.ClaimsTravelDescription,
                ImageHexColor = CommonColors.Blue,
                ImageResource = Resource.Drawable.ic_claims_denuncio,
                AnalyticEvent = GoogleAnalyticsStrings.TravelClaims,
                AXAAnalyticsType = AxaRecordType.Tracke,
                Extras = CreateStringExtras(SharedKeys.WebParamBundle, string.Format(Urls.WhatsAppChat, AssistancePhoneNumber))
            });

            // Travel options goes last.
            sections.Add(travelOptionsSectionMenuItem);

            // The list always holds exactly five sections; no item or section is added
            // conditionally.
            return sections;
        }

        /// <summary>
        /// Returns a new Bundle holding one int, so no two menu items share an Extras object. For
        /// example, CreateIntExtras(SharedKeys.QuestionTypeTag, 2) gives a Bundle whose only entry
        /// maps that key to 2.
        /// </summary>
        private static Bundle CreateIntExtras(string key, int value)
        {
            Bundle extras = new Bundle();
            extras.PutInt(key, value);
            return extras;
        }

        /// <summary>
        /// String counterpart of CreateIntExtras, also building a new Bundle with a single entry on
        /// each call.
        /// </summary>
        private static Bundle CreateStringExtras(string key, string value)
        {
            Bundle extras = new Bundle();
            extras.PutString(key, value);
            return extras;
        }
    }
}
