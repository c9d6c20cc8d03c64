/*
 * Lets the view model provider hand out a view model instance built beforehand, instead of having
 * it construct a new one.
 */
using Android.Arch.Lifecycle;
using Android.Net;
using Java.Lang;
using ZalvaVel.Droid.ObservableViewModel;

namespace ZalvaVel.Droid.ViewModels
{
    public class ViewModelFactory<T> : ViewModelProvider.AndroidViewModelFactory where T : ViewModel
    {
        private T model;

        public ViewModelFactory(Android.App.Application application, T model) : base(application)
        {
            this.model = model;
        }

        public override Java.Lang.Object Create(Class modelClass)
        {
            // Returns the same instance for any requested class that is the model's own type or a
            // supertype of it; any other class throws.
            if (modelClass.IsAssignableFrom(Class.FromType(model.GetType())))
            {
                return model;
            }

            throw new Java.Lang.IllegalArgumentException("unexpected model class " + modelClass);
        }
    }
}
