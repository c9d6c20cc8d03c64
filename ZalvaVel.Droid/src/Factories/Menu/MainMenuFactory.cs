/*
 * Maps a MenuCategory to the list of menu sections for that category. Create switches on the
 * value, builds a new page object for the matching case and returns what its CreatePage produces.
 * Covid is the exception: it wraps the items from MainMenuCovidWorldPage.Create into one
 * VerticalList section. Any category without a case raises an ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Factories.Menu
{
    public class MainMenuFactory
    {
        /// <summary>
        /// Message for the ArgumentException that Create throws when no case matches the category.
        /// </summary>
        const string menuTypeNotFound = "El tipo de menú ingresado no se ha implementado";

        public List<SectionMenuItem> Create(MenuCategory menuType)
        {
            List<SectionMenuItem> menutypes = new List<SectionMenuItem>();

            switch (menuType)
            {
                case MenuCategory.Home:
                    menutypes = new MainMenuHomePage().CreatePage();
                    break;
                case MenuCategory.Assitance:
                    menutypes = new MainMenuAssistancePage().CreatePage();
                    break;
                case MenuCategory.Health:
                    menutypes = new MainMenuHealthPage().CreatePage();
                    break;
                case MenuCategory.Home_Aid:
                    menutypes = new MainMenuHomeAssistancePage().CreatePage();
                    break;
                case MenuCategory.Patrimonial:
                    menutypes = new MainMenuWalletPage().CreatePage();
                    break;
                case MenuCategory.Autonomy:
                    menutypes = new MainMenuAutonomyPage().CreatePage();
                    break;
                case MenuCategory.Urgency:
                    menutypes = new MainMenuUrgencyPage().CreatePage();
                    break;
                case MenuCategory.Covid:
                    // The Covid items come back as a sequence, so ToList turns them into the list
                    // held by the single section's Items.
                    menutypes = new List<SectionMenuItem> { new SectionMenuItem { SectionType = SectionType.VerticalList, Items = new MainMenuCovidWorldPage().Create().ToList() } };
                    break;
                default:
                    throw new ArgumentException(menuTypeNotFound);
            }

            return menutypes;
        }
    }
}
