/*
 * Builds the six-entry virtual attention menu in list order: recent chat, chat, scheduled virtual
 * appointment, conversation history, a procedure entry handled by an event object, and a questions
 * entry. Each item carries an ID string, localized title and description, a blue icon tint and an
 * analytics event name. Items name their target in three ways: an ItemClass with an Activity
 * action, an ItemEvent with an Event action, or neither, in which case only the ID and display
 * data are set for whatever consumes the menu.
 */
using System;
using System.Collections.Generic;

using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.HealthHelp;
using ZalvaVel.Droid.Activities.VirtualAppointmentScheduled;
using ZalvaVel.Droid.CustomComponents.MenuEvents;
using ZalvaVel.Droid.Factories.Menu;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Core.Business.Enumerations;
using Android.OS;

namespace ZalvaVel.Droid.Factories.VirtualAttention
{
    public class MainFactory : BaseMenuPage
    {
        public override IEnumerable<MenuItem> Create()
        {
            List<MenuItem> menuItemList = new List<MenuItem>();
            // The first three items set ItemType to NURSE; the last three leave ItemType unset.
            var contentMenu = new MenuItem
            {
                ID = "menu_option_chat_resent_virtual_attention",
                Title = HealthHelpStrings.ChatRecentExpertHealth,
                Description = HealthHelpStrings.ChatRecentExpertHealthDescription,
                ItemType = MenuType.NURSE,
                ImageHexColor = CommonColors.Blue,
                ImageResource = Resource.Drawable.ic_my_chat_1,
                AnalyticEvent = GoogleAnalyticsStrings.TalkHealthExpert
            };
            menuItemList.Add(contentMenu);

            // Differs from the item above in ID, strings and icon, but uses the same
            // TalkHealthExpert analytics event.
            var contentMenu1 = new MenuItem
            {
                ID = "menu_option_chat_virtual_attention",
                Title = HealthHelpStrings.ChatExpertHealth,
                Description = HealthHelpStrings.ChatExpertHealthDescription,
                ItemType = MenuType.NURSE,
                ImageHexColor = CommonColors.Blue,
                ImageResource = Resource.Drawable.ort_enfermera_chat,
                AnalyticEvent = GoogleAnalyticsStrings.TalkHealthExpert
            };
            menuItemList.Add(contentMenu1);

            // Opens VirtualAppointmentFamilyGroupActivity through an Activity action.
            MenuItem healthOrientation = new MenuItem
            {
                ID = "menu_option_virtual_appointment_scheduled",
                Title = AppointmentStrings.VirtualAppointmentTitle,
                Description = AppointmentStrings.VirtualAppointmentDescription,
                ItemClass = typeof(VirtualAppointmentFamilyGroupActivity),
                Action = ActionType.Activity,
                ItemType = MenuType.NURSE,
                ImageHexColor = CommonColors.Blue,
                ImageResource = Resource.Drawable.ic_appointment_web,
                AnalyticEvent = GoogleAnalyticsStrings.VirtualAppointmentScheduled,
            };
            menuItemList.Add(healthOrientation);


            // Sets no Action, ItemClass or ItemType, only an ID and display data.
            var contentMenu2 = new MenuItem
            {
                ID = "menu_option_history_virtual_attention",
                Title = HealthHelpStrings.HistoryOptionTitle,
                Description = HealthHelpStrings.HistoryOptionDescription,
                ImageResource = Resource.Drawable.ic_my_records_1,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.ViewConversationHistory
            };
            menuItemList.Add(contentMenu2);


            // The Event action hands the tap to a PbsProcedureEvent instance, which is created
            // anew on each Create call; this is the only item flagged as needing an internet
            // connection.
            var contentMenu3 = new MenuItem
            {
                ID = "menu_option_pbs_procedure",
                Action = ActionType.Event,
                ItemEvent = new PbsProcedureEvent(),
                RequireInternetConnection = true,
                Title = MenuStrings.PBSProcedureMenuTitle,
                Description = MenuStrings.PBSProcedureMenuDescription,
                ImageResource = 2131165569,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.PBSProcedure
            };

            menuItemList.Add(contentMenu3);

            // Like the procedure item, this one gives its image as an integer literal rather than
            // a Resource.Drawable constant.
            MenuItem contentMenu4 = new MenuItem
            {
                ID = "menu_option_answer_questions",
                Action = ActionType.Activity,
                Title = HealthHelpStrings.AnswerQuestions,
                ItemClass = typeof(PlanTypeActivity),
                Description = MenuStrings.HealthOrientationDescription,
                ImageResource = 2131165586,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = GoogleAnalyticsStrings.ResolveConcerns
            };
            menuItemList.Add(contentMenu4);

            // Each call returns a fresh list with fresh item and event objects.
            return menuItemList;
        }
    }
}
