// Stand-in for android.arch.lifecycle.ViewModelProvider: one view model per class for an owner, made by
// its factory the first time it is asked for.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/ViewModelProvider", DoNotGenerateAcw = true)]
    public class ViewModelProvider : Java.Lang.Object
    {
        readonly Dictionary<string, ViewModel> store;
        readonly IFactory factory;

        internal ViewModelProvider(Dictionary<string, ViewModel> store, IFactory factory)
        {
            this.store = store;
            this.factory = factory;
        }

        protected ViewModelProvider(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Java.Lang.Object Get(Java.Lang.Class modelClass) => Get(modelClass.Type.FullName, modelClass);

        public Java.Lang.Object Get(string key, Java.Lang.Class modelClass)
        {
            if (!store.TryGetValue(key, out var model)) {
                model = (ViewModel) factory.Create(modelClass);
                store[key] = model;
            }
            return model;
        }

        [Register("android/arch/lifecycle/ViewModelProvider$Factory", "", "Android.Arch.Lifecycle.ViewModelProvider/IFactoryInvoker")]
        public interface IFactory : IJavaObject
        {
            Java.Lang.Object Create(Java.Lang.Class modelClass);
        }

        [Register("android/arch/lifecycle/ViewModelProvider$NewInstanceFactory", DoNotGenerateAcw = true)]
        public class NewInstanceFactory : Java.Lang.Object, IFactory
        {
            public NewInstanceFactory()
            {
            }

            protected NewInstanceFactory(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public virtual Java.Lang.Object Create(Java.Lang.Class modelClass) => (Java.Lang.Object) Activator.CreateInstance(modelClass.Type);
        }

        [Register("android/arch/lifecycle/ViewModelProvider$AndroidViewModelFactory", DoNotGenerateAcw = true)]
        public class AndroidViewModelFactory : NewInstanceFactory
        {
            public AndroidViewModelFactory(Application application)
            {
            }

            protected AndroidViewModelFactory(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public static AndroidViewModelFactory GetInstance(Application application) => new AndroidViewModelFactory(application);
        }
    }
}
