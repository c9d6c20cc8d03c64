/*
 * Builds the autonomy page of the main menu as one untitled section that holds two items.
 * CreatePage makes a new list, section and item objects on every call, so a caller can change the
 * result without touching what later calls return. Both items use the Autonomy item type and the
 * blue tint, and they differ mainly in the action used to open them.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Activities.LifeClaims;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Factories.Menu
{
    public class MainMenuAutonomyPage : MainMenuPage
    {
        public override List<SectionMenuItem> CreatePage()
        {
            var listMainMenuSection = new List<SectionMenuItem>();

            var autonomy = new SectionMenuItem()
            {
                Title = string.Empty,
                SectionType = SectionType.Autonomy,
                Items = new List<MenuItem>
                {
                    new MenuItem
                    {
                        // The ID is the resource identifier's name taken with nameof, so it holds
                        // the string "menu_option_life_claims" and not the integer resource value.
                        // This item uses the SingleSingOn action, while the second item uses
                        // Activity, although both name an activity class in ItemClass.
                        ID = nameof(Resource.Id.menu_option_life_claims),
                        Action = ActionType.SingleSingOn,
                        ItemType = MenuType.Autonomy,
                        ItemClass = typeof(LifeClaimListActivity),
                        Title = MenuStrings.LifeClaimsTitle,
                        Description = MenuStrings.LifeClaimsDescription,
                        ImageResource = Resource.Mipmap.siniestros,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.LifeClaims,
                    },
                    new MenuItem
                    {
                        ID = nameof(Resource.Id.menu_option_gtr),
                        Action = ActionType.Activity,
                        ItemType = MenuType.Autonomy,
                        ItemClass = typeof(GTRLifeActivity),
                        Title = MenuStrings.GTRTitle,
                        Description = MenuStrings.GTRDescription,
                        ImageResource = Resource.Mipmap.ic_clinical_m,
                        ImageHexColor = CommonColors.Blue,
                        AnalyticEvent = GoogleAnalyticsStrings.GTR,
                    },
                }
            };

            // The returned list always holds exactly this one section.
            listMainMenuSection.Add(autonomy);

            return listMainMenuSection;
        }
    }
}
