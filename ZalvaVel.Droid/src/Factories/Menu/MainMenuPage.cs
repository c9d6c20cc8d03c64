/*
 * Abstract factory contract whose subclasses build a main menu page as a list of sections.
 */
using ZalvaVel.Droid.Models.Navigation;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Factories.Menu
{
    public abstract class MainMenuPage
    {
        public abstract List<SectionMenuItem> CreatePage();
    }
}
