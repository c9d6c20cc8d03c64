// Stand-in for android.arch.lifecycle.ViewModelProviders: the view models of an activity or fragment
// (kept as long as it is).
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/ViewModelProviders", DoNotGenerateAcw = true)]
    public class ViewModelProviders : Java.Lang.Object
    {
        static readonly ConditionalWeakTable<object, Dictionary<string, ViewModel>> stores = new ConditionalWeakTable<object, Dictionary<string, ViewModel>>();

        static ViewModelProvider For(object owner, ViewModelProvider.IFactory factory)
        {
            return new ViewModelProvider(stores.GetValue(owner, o => new Dictionary<string, ViewModel>()),
                factory ?? ViewModelProvider.AndroidViewModelFactory.GetInstance(Android.App.AppHost.Application));
        }

        public static ViewModelProvider Of(Android.Support.V4.App.FragmentActivity activity) => For(activity, null);

        public static ViewModelProvider Of(Android.Support.V4.App.FragmentActivity activity, ViewModelProvider.IFactory factory) => For(activity, factory);

        public static ViewModelProvider Of(Android.Support.V4.App.Fragment fragment) => For(fragment, null);

        public static ViewModelProvider Of(Android.Support.V4.App.Fragment fragment, ViewModelProvider.IFactory factory) => For(fragment, factory);
    }
}
