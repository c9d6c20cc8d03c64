/*
 * Builds the health menu as three sections in a fixed order: a Hero section with three items, an
 * Inner section of additional policy services with six items, and an Inner section with one item
 * for other EPS options. Each item's Action tells the consumer how to handle a tap. Activity items
 * name the activity type in ItemClass, the Web item carries its URL in an Extras bundle, and the
 * Event item carries an event object in ItemEvent. Nothing is kept between calls, and each
 * CreatePage call builds new objects.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Appointments;
using ZalvaVel.Droid.CustomComponents.MenuEvents;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Activities.HealthEmergency;
using ZalvaVel.Droid.Activities.HealthHelp;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Refunds;

namespace ZalvaVel.Droid.Factories.Menu
{
    public class MainMenuHealthPage : MainMenuPage
    {
        /// <summary>
        /// Sections are added to itemsList in the order they are built, so the returned list starts
        /// with the hero section, followed by the two Inner sections.
        /// </summary>
        public override List<SectionMenuItem> CreatePage()
        {
            List<SectionMenuItem> itemsList = new List<SectionMenuItem>();

            // The hero items use MenuType.Health and an empty Description. The items in the Inner
            // sections below use MenuType.Home_Assistance and carry a description.
            SectionMenuItem menuSection = new SectionMenuItem()
            {
                Title = MenuStrings.HealthHelpTitle,
                SectionType = SectionType.Hero,
                Items = new List<MenuItem>
                {
                    new MenuItem()
                    {
                        ID = "menu_option_pending_appointments",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Health,
                        ItemClass = typeof(PendingAppointmentFamilyGroupActivity),
                        Title = MenuStrings.PendingAppointmentsTitle,
                        Description = string.Empty,
                        ImageResource = Resource.Drawable.icon_lupa_medico_mi_cita,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.Appointments
                    },
                    new MenuItem()
                    {
                        ID = "menu_option_health_help",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Health,
                        ItemClass = typeof(VirtualMedicalCareActivity),
                        Title = MenuStrings.HealthCareOrientation,
                        Description = string.Empty,
                        ImageHexColor = CommonColors.Blue,
                        ImageResource = Resource.Drawable.icon_teriaje,
                        AnalyticEvent = GoogleAnalyticsStrings.MedicalCareService
                    },
                    new MenuItem()
                    {
                        ID = "menu_option_covid_information",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Health,
                        ItemClass = typeof(CovidMenuActivity),
                        Title = MenuStrings.Covid,
                        Description = string.Empty,
                        ImageHexColor = CommonColors.Blue,
                        ImageResource = Resource.Drawable.icon_consulta_covid,
                        AnalyticEvent =  GoogleAnalyticsStrings.CovidResultTitle
                    }
                }
            };

            itemsList.Add(menuSection);

            // Reassigning menuSection here leaves the hero section unchanged, because itemsList
            // already holds a reference to it. The variable is reused for each new section.
            menuSection = new SectionMenuItem()
            {
                SectionType = SectionType.Inner,
                Title = MenuStrings.PolicyAditionalServices,
                Items = new List<MenuItem>
                {
                    new MenuItem()
                    {
                        // Only this item and the PBS procedure item below set AXAAnalyticsType.
                        // The rest of the page leaves it unset.
                        ID = "menu_option_help_difficulty_attention_appointment",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Home_Assistance,
                        ItemClass = typeof(HealthEmergencyFamilyGroupPolicyActivity),
                        Title = MenuStrings.HelpDifficultyAttentionAppointment,
                        Description = MenuStrings.HelpDifficultyAttentionAppointmentDescription,
                        ImageResource = Resource.Drawable.icon_doctor_pideyrecibeasistencia,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.HelpDifficultyAttentionAppointment,
                        AXAAnalyticsType = AxaRecordType.MENU_INICIO_SALUD
                    },
                    new MenuItem()
                    {
                        ID = "menu_option_claims",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Home_Assistance,
                        ItemClass = typeof(PendingRefundsFamilyGroupActivity),
                        Title = MenuStrings.ClaimsTitle,
                        Description = MenuStrings.ClaimsDescription,
                        ImageResource = Resource.Drawable.icon_reembolsos,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.Refunds
                    },
                    new MenuItem()
                    {
                        ID = "menu_option_membership_card",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Home_Assistance,
                        ItemClass = typeof(MembershipCardDeepLinkActivity),
                        Title = MenuStrings.HealthCardTitle,
                        Description = MenuStrings.HealthCardDescription,
                        ImageResource = Resource.Drawable.icon_carnet,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.MembershipCard
                    },
                    new MenuItem()
                    {
                        ID = "menu_option_gtr",
                        Action = ActionType.Activity,
                        ItemType = MenuType.Home_Assistance,
                        ItemClass = typeof(GTRActivity),
                        Title = MenuStrings.GTRTitle,
                        Description = MenuStrings.GTRDescription,
                        ImageResource = Resource.Drawable.icon_limite,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.GTR
                    }
                }
            };

            // Items built after the initializer are appended to the same Items list, so waiting
            // time becomes the fifth item of this section, after GTR.
            MenuItem item = new MenuItem()
            {
                ID = "menu_option_waiting_time",
                Action = ActionType.Activity,
                ItemType = MenuType.Home_Assistance,
                ItemClass = typeof(TimeoutsHealthActivity),
                Title = MenuStrings.HealthWaitingTimeTitle,
                Description = MenuStrings.HealthWaitingTimeDescription,
                ImageResource = Resource.Drawable.icon_tiempos_espera,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.HealthWaiting
            };
            menuSection.Items.Add(item);

            // The directory item uses the Web action rather than Activity, so it sets no ItemClass
            // and its destination travels in Extras instead.
            item = new MenuItem
            {
                ID = "menu_option_health_directory",
                Action = ActionType.Web,
                ItemType = MenuType.Home_Assistance,
                Title = MenuStrings.HealthDirectoryTitle,
                Description = MenuStrings.HealthDirectoryDescription,
                ImageResource = Resource.Drawable.icon_directorio_salud,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.HealthDirectory,
                Extras = new Bundle()
            };
            // Extras is created in the initializer just above so that this PutString has a Bundle
            // of its own to write into.
            item.Extras.PutString(SharedKeys.WebParamBundle, MenuStrings.HealthDirectoryUrl);


            // Sixth and last item of the additional services section.
            menuSection.Items.Add(item);

            // The second section enters the list only once all six of its items are in place.
            itemsList.Add(menuSection);


            // Items starts as an empty list rather than being left unset, so the Add call below
            // has a list to append to.
            menuSection = new SectionMenuItem
            {
                Title = MenuStrings.OtherEPSOptions,
                SectionType = SectionType.Inner,
                Items = new List<MenuItem>()
            };

            // The PBS procedure item uses the Event action. Instead of an activity type, it
            // carries a new PbsProcedureEvent instance in ItemEvent. The interpolated ID has no
            // placeholders, so it is the plain literal.
            item = new MenuItem
            {
                ID = $"menu_option_pbs_procedure",
                Action = ActionType.Event,
                ItemType = MenuType.Home_Assistance,
                ItemEvent = new PbsProcedureEvent(),
                Title = MenuStrings.PBSProcedureMenuTitle,
                Description = MenuStrings.PBSProcedureMenuDescription,
                ImageResource = Resource.Drawable.icon_laberinto,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.EPSProcedure,
                AXAAnalyticsType = AxaRecordType.MENU_INICIO_SALUD
            };
            menuSection.Items.Add(item);


            // The one-item EPS section is added last, after the additional services section.
            itemsList.Add(menuSection);

            // Result for this page: three sections holding three, six and one items.
            return itemsList;
        }
    }
}
