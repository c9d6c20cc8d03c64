using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Support.V7.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Droid.Models.Enumerations;
using MenuItem = ZalvaVel.Droid.Models.Navigation.MenuItem;

namespace ZalvaVel.Droid.Activities.Navigation
{
    /// <summary>
    /// A screen that lists menu options (Items) under the toolbar; tapping one carries out its action.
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

        protected virtual void SetupRecyclerView()
        {
            var adapter = new SectionMenuAdapter(this, Items.ToList());
            adapter.ItemClick += Adapter_OnItemClick;
            RecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            RecyclerView.SetAdapter(adapter);
        }

        protected virtual void Adapter_OnItemClick(object sender, MenuItem item)
        {
            IntentHelper.Navigate(item.Action, item.ItemClass, item.RequireInternetConnection, item.Extras);
        }
    }
}
