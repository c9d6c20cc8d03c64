/*
 * Builds the three plan-type choices, with IDs "Pbs", "Pac" and "Policy" in that order, each with
 * its own analytics event name. None sets ItemClass, Action or Description, so apart from display
 * and analytics data, the ID is what tells the choices apart.
 */
using System.Collections.Generic;
using Android.OS;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Factories.Menu;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Factories.VirtualAttention
{
    public class PlanTypeFactory : BaseMenuPage
    {
        public override IEnumerable<MenuItem> Create()
        {
            List<MenuItem> menuItemList = new List<MenuItem>();
            // The ID values are short fixed strings, while the titles come from HealthHelpStrings.
            var pbsMenu = new MenuItem
            {
                ID = "Pbs",
                Title = HealthHelpStrings.PBS,
                ImageResource = Resource.Drawable.ic_procedure_pbs_1,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = "CHATBOTEPS"
            };

            menuItemList.Add(pbsMenu);

            var pacMenu = new MenuItem
            {
                ID = "Pac",
                Title = HealthHelpStrings.PAC,
                ImageResource = Resource.Drawable.ic_my_national_health_insurance,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = "CHATBOTPAC"
            };

            menuItemList.Add(pacMenu);

            var policyMenu = new MenuItem
            {
                ID = "Policy",
                Title = HealthHelpStrings.PolicyHealth,
                ImageResource = Resource.Drawable.ic_my_plan_policy,
                ImageHexColor = CommonColors.Blue,
                AnalyticEvent = "CHATBOTPOLICY"
            };
            menuItemList.Add(policyMenu);

            return menuItemList;
        }
    }
}
