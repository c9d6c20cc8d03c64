// Replacement for Cheeseknife under the Lilarcor.Cheeseknife namespace some files import: the same
// Inject and [InjectView] (see Com.Lilarcor.Cheeseknife.Cheeseknife).
using Android.App;
using Android.Views;

namespace Lilarcor.Cheeseknife
{
    public static class Cheeseknife
    {
        public static void Inject(Activity parent) => Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(parent);

        public static void Inject(object parent) => Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(parent);

        public static void Inject(object parent, View view) => Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(parent, view);
    }
}
