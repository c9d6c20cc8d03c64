/*
 * Builds the home page of the main menu as three sections, added in the order emergency services,
 * products and online purchase; that order is the order of the returned list. Items that open a
 * screen name their activity in ItemClass. Web items carry their address in an Android Bundle
 * under SharedKeys.WebParamBundle. The online purchase section is itself a web entry with its own
 * address, and it also holds web items. Each call creates new sections, items and bundles, so one
 * call's results share no state with another's.
 */
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.HealthHelp;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Factories.Menu
{
    public class MainMenuHomePage : MainMenuPage
    {
        public override List<SectionMenuItem> CreatePage()
        {
            // Sections are appended one at a time below, so changing the order of the Add calls
            // changes the order of the sections in the result.
            var listMainMenuSection = new List<SectionMenuItem>();

            //Services
            var serviceMenuSectionItem = new SectionMenuItem
            {
                Title = MenuStrings.EmergencyServices,
                SectionType = SectionType.Emergency,
                Items = new List<MenuItem>(),
            };

            // The Bundle is created in the initializer so that the Put call right after it has an
            // instance to write to. The same pattern is used for every item below that sets
            // extras.
            var accidentMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_accident),
                Action = ActionType.Activity,
                ItemType = MenuType.Service,
                Title = MenuStrings.Accident,
                Description = string.Empty,
                ItemClass = typeof(CrashAssistanceHomeFormActivity),
                ImageResource = Resource.Drawable.accident,
                ImageHexColor = CommonColors.Red,
                AnalyticEvent = GoogleAnalyticsStrings.CrashServiceMainPage,
                Extras = new Bundle(),
            };
            accidentMenuItem.Extras.PutInt(SharedKeys.QuestionTypeTag, 0);
            serviceMenuSectionItem.Items.Add(accidentMenuItem);

            // Unlike the accident item, this item leaves Description unset and sends a return
            // target in place of a question type.
            var healthHelpMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_health_help),
                Action = ActionType.Activity,
                ItemType = MenuType.Service,
                ItemClass = typeof(VirtualMedicalCareActivity),
                Title = MenuStrings.HealthCareOrientation,
                ImageResource = Resource.Mipmap.homecare,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.MedicalCareServiceMainPage,
                Extras = new Bundle(),
            };
            // Type.ToString gives the namespace-qualified name of MainMenuActivity, so whatever
            // reads ActivityToBack gets a full type name and not a short class name.
            healthHelpMenuItem.Extras.PutString(SharedKeys.ActivityToBack, typeof(MainMenuActivity).ToString());
            serviceMenuSectionItem.Items.Add(healthHelpMenuItem);

            // Set up the same way as the health help item, with the same ActivityToBack extra
            // pointing at MainMenuActivity.
            var covidMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_covid_information),
                Action = ActionType.Activity,
                ItemType = MenuType.Service,
                ItemClass = typeof(CovidMenuActivity),
                Title = MenuStrings.Covid,
                ImageResource = Resource.Mipmap.information_covid_blue,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.CovidWorld,
                Extras = new Bundle(),
            };
            covidMenuItem.Extras.PutString(SharedKeys.ActivityToBack, typeof(MainMenuActivity).ToString());
            serviceMenuSectionItem.Items.Add(covidMenuItem);

            // The emergency section is added only after its three items, so it goes into the list
            // already filled.
            listMainMenuSection.Add(serviceMenuSectionItem);

            //Menu services
            var myPlansMenuSectionItem = new SectionMenuItem
            {
                Title = MenuStrings.Services,
                SectionType = SectionType.OurProducts,
                Items = new List<MenuItem>
                {
                    new MenuItem()
                    {
                        // The four product items set RequireInternetConnection to false
                        // explicitly. They give no ImageHexColor, unlike the emergency and online
                        // purchase items, and only the first two set a Description.
                        ID = nameof(Resource.Id.menu_option_health),
                        Action = ActionType.Activity,
                        ItemType = MenuType.General,
                        ItemClass = typeof(HealthMenuActivity),
                        Title = MenuStrings.HealthMenuTitle,
                        Description = MenuStrings.HealthMenuDescription,
                        ImageResource = Resource.Mipmap.ic_health_icon,
                        AnalyticEvent = GoogleAnalyticsStrings.Health,
                        RequireInternetConnection = false,
                    },
                    new MenuItem()
                    {
                        ID = nameof(Resource.Id.menu_option_mobility),
                        Action = ActionType.Activity,
                        ItemType = MenuType.General,
                        ItemClass = typeof(MobilityMenuActivity),
                        Title = MenuStrings.MobilityMenuTitle,
                        Description = MenuStrings.MobilityMenuDescription,
                        ImageResource = Resource.Mipmap.ic_mobility_icon,
                        AnalyticEvent = GoogleAnalyticsStrings.Mobility,
                        RequireInternetConnection = false,
                    },
                    new MenuItem()
                    {
                        ID = nameof(Resource.Id.menu_option_life),
                        Action = ActionType.Activity,
                        ItemType = MenuType.General,
                        ItemClass = typeof(AutonomyMenuActivity),
                        Title = MenuStrings.AutonomyMenuTitle,
                        ImageResource = Resource.Mipmap.autonomia,
                        AnalyticEvent = GoogleAnalyticsStrings.Life,
                        RequireInternetConnection = false,
                    },
                    new MenuItem()
                    {
                        ID = nameof(Resource.Id.menu_option_house),
                        Action = ActionType.Activity,
                        ItemType = MenuType.General,
                        ItemClass = typeof(HomeMenuActivity),
                        Title = MenuStrings.HomeMenuTitle,
                        ImageResource = Resource.Mipmap.ic_home_icon,
                        AnalyticEvent = GoogleAnalyticsStrings.HomeAssistance,
                        RequireInternetConnection = false,
                    }
                }
            };
            // The products section is the second entry in the returned list.
            listMainMenuSection.Add(myPlansMenuSectionItem);

            //Online buy
            var onlineBuyMenuSectionItem = new SectionMenuItem
            {
                Title = MenuStrings.BuyOnlineTitle,
                Description = MenuStrings.BuyOnlineDescription,
                TextEvent = MenuStrings.BuyOnlineEvent,
                Action = ActionType.Web,
                SectionType = SectionType.OnlineBuy,
                Extras = new Bundle(),
            };
            // The section itself has the Web action and its own address, separate from the
            // per-item addresses below, so tapping the section header and tapping an item can open
            // different pages.
            onlineBuyMenuSectionItem.Extras.PutString(SharedKeys.WebParamBundle, MenuStrings.MidenexOnlineUrl);
            // Items is set after the initializer here, not inside it as in the other sections, so
            // it must be assigned before any of the Add calls below.
            onlineBuyMenuSectionItem.Items = new List<MenuItem>();

            // All six online purchase items share one shape: Web action, blue tint, OnlineBuy item
            // type, a drawable image, and a Bundle holding one address under WebParamBundle. Only
            // the ID, title, image, analytics event and address differ.
            var travelMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_online_buy_travel),
                Action = ActionType.Web,
                ImageHexColor = CommonColors.Blue,
                ItemType = MenuType.OnlineBuy,
                Title = MenuStrings.Travels,
                ImageResource = Resource.Drawable.travel,
                AnalyticEvent = GoogleAnalyticsStrings.OnlineBuyTravel,
                Extras = new Bundle(),
            };
            // Each web item gets its own address from MenuStrings, so changing one purchase link
            // does not affect the others.
            travelMenuItem.Extras.PutString(SharedKeys.WebParamBundle, MenuStrings.OnlineBuyTravelsUrl);
            onlineBuyMenuSectionItem.Items.Add(travelMenuItem);

            var digitalLeaseMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_online_buy_digital_lease),
                Action = ActionType.Web,
                ImageHexColor = CommonColors.Blue,
                ItemType = MenuType.OnlineBuy,
                Title = MenuStrings.DigitalLeasing,
                ImageResource = Resource.Drawable.leasing,
                AnalyticEvent = GoogleAnalyticsStrings.OnlineBuyDigitalLeasing,
                Extras = new Bundle(),
            };
            digitalLeaseMenuItem.Extras.PutString(SharedKeys.WebParamBundle, MenuStrings.OnlineBuyDigitalLeasingUrl);
            onlineBuyMenuSectionItem.Items.Add(digitalLeaseMenuItem);

            var carMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_online_buy_car),
                Action = ActionType.Web,
                ImageHexColor = CommonColors.Blue,
                ItemType = MenuType.OnlineBuy,
                Title = MenuStrings.Cars,
                ImageResource = Resource.Drawable.cars,
                AnalyticEvent = GoogleAnalyticsStrings.OnlineBuyCar,
                Extras = new Bundle(),
            };
            carMenuItem.Extras.PutString(SharedKeys.WebParamBundle, MenuStrings.OnlineBuyCarUrl);
            onlineBuyMenuSectionItem.Items.Add(carMenuItem);

            var bikeMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_online_buy_bike),
                Action = ActionType.Web,
                ImageHexColor = CommonColors.Blue,
                ItemType = MenuType.OnlineBuy,
                Title = MenuStrings.Bicycle,
                ImageResource = Resource.Drawable.bicycle,
                AnalyticEvent = GoogleAnalyticsStrings.OnlineBuyBikes,
                Extras = new Bundle(),
            };
            bikeMenuItem.Extras.PutString(SharedKeys.WebParamBundle, MenuStrings.OnlineBuyBicycleUrl);
            onlineBuyMenuSectionItem.Items.Add(bikeMenuItem);

            var motorcycleMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_online_buy_motorcycle),
                Action = ActionType.Web,
                ImageHexColor = CommonColors.Blue,
                ItemType = MenuType.OnlineBuy,
                Title = MenuStrings.Motorcycle,
                ImageResource = Resource.Drawable.motorcycle,
                AnalyticEvent = GoogleAnalyticsStrings.OnlineBuyMotorcycles,
                Extras = new Bundle(),
            };
            motorcycleMenuItem.Extras.PutString(SharedKeys.WebParamBundle, MenuStrings.OnlineBuyMotorcycleUrl);
            onlineBuyMenuSectionItem.Items.Add(motorcycleMenuItem);

            var soatMenuItem = new MenuItem()
            {
                ID = nameof(Resource.Id.menu_option_online_buy_soat),
                Action = ActionType.Web,
                ImageHexColor = CommonColors.Blue,
                ItemType = MenuType.OnlineBuy,
                Title = MenuStrings.SOAT,
                ImageResource = Resource.Drawable.soat,
                AnalyticEvent = GoogleAnalyticsStrings.OnlineBuySOAT,
                Extras = new Bundle(),
            };
            soatMenuItem.Extras.PutString(SharedKeys.WebParamBundle, MenuStrings.OnlineBuySOATUrl);
            onlineBuyMenuSectionItem.Items.Add(soatMenuItem);

            // The online purchase section is the third and last entry.
            listMainMenuSection.Add(onlineBuyMenuSectionItem);

            // Always returns three sections: three emergency items, four product items and six
            // online purchase items.
            return listMainMenuSection;
        }
    }
}
