/*
 * Abstract factory contract whose subclasses return a flat sequence of menu items from Create.
 */
using ZalvaVel.Droid.Models.Navigation;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Factories.Menu
{
    public abstract class BaseMenuPage
    {
        public abstract IEnumerable<MenuItem> Create();
    }
}
