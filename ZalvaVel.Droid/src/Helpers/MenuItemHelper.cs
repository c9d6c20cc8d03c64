/*
 * Removes menu entries that the MenuManager reports as turned off, at item level and at section
 * level.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Helpers
{
    public class MenuItemHelper
    {
        const int ceroValue = 0;

        public List<SectionMenuItem> VerifyTurnedOffMenuItems(List<SectionMenuItem> menuItems, MenuManager menuManager)
        {
            List<SectionMenuItem> sectionsActuales = new List<SectionMenuItem>();

            foreach (var section in menuItems)
            {
                // A section with three items of which two are off keeps one; a section with every
                // item off is dropped.
                List<MenuItem> itemActuales = VerifyTurnedOffMenuItems(section.Items, menuManager);

                if (itemActuales.Count > ceroValue)
                {
                    // The input section object is changed in place, so the caller's sections see
                    // the shorter list too.
                    section.Items = itemActuales;
                    sectionsActuales.Add(section);
                }
            }

            return sectionsActuales;
        }

        public List<MenuItem> VerifyTurnedOffMenuItems(List<MenuItem> menuItems, MenuManager menuManager)
        {
            List<MenuItem> itemsActuales = new List<MenuItem>();
            foreach (var menuItem in menuItems)
            {
                // IsOff is written on every item, including those left out of the result.
                menuItem.IsOff = menuManager.VerifyOffOptions(menuItem);

                if (!menuItem.IsOff)
                {
                    itemsActuales.Add(menuItem);
                }
            }

            return itemsActuales;
        }
    }
}
