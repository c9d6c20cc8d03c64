using System.Collections.Generic;
using Android.OS;
using Android.Support.V7.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Models.Enumerations;
using MenuItem = ZalvaVel.Droid.Models.Navigation.MenuItem;

namespace ZalvaVel.Droid.Activities.Navigation
{
    /// <summary>
    /// A screen that lists menu options (Items) under the toolbar; the screen sets up the list and
    /// carries out the action of the option tapped.
    /// </summary>
    public abstract class BaseGeneralListActivity : BaseActivity
    {
        [InjectView(Resource.Id.recyclerView)]
        protected RecyclerView RecyclerView;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.holder_back_toolbar_recyclerview;

        public abstract IEnumerable<MenuItem> Items { get; }

        protected abstract void SetLabels();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            SetLabels();
            SetupRecyclerView();
        }

        protected abstract void SetupRecyclerView();

        protected abstract void Adapter_OnItemClick(object sender, MenuItem item);
    }
}
