using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Directories;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Directories;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Fragments.Directories
{
    /// <summary>
    /// One tab of the offices of a city: the offices of one service. The phone icon dials the office,
    /// the directions icon opens its place in a maps app.
    /// </summary>
    public class OfficeTypeFromCityTabFragment : BaseFragment
    {
        private List<DirectoryModel> offices;

        [InjectView(Resource.Id.recyclerView)]
        private RecyclerView recyclerView;

        public OfficeTypeFromCityTabFragment NewInstance(List<DirectoryModel> offices)
        {
            this.offices = offices;
            return this;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.holder_back_toolbar_recyclerview, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);
            var adapter = new OfficeTypeFromCityAdapter(Activity, offices);
            adapter.IconPhoneItemClick += (sender, position) => CallOffice(offices[position]);
            adapter.IconIndicationItemClick += (sender, position) => ShowDirections(offices[position]);
            recyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
            recyclerView.SetAdapter(adapter);
        }

        private void CallOffice(DirectoryModel office)
        {
            var number = office.PhoneNumber?.FirstOrDefault();
            if (string.IsNullOrEmpty(number))
                return;
            var extras = new Bundle();
            extras.PutString(SharedKeys.PhoneNumberKey, number);
            intentHelper.Navigate(ActionType.Call, extras: extras);
        }

        private void ShowDirections(DirectoryModel office)
        {
            var place = Android.Net.Uri.Parse($"geo:{office.Latitude},{office.Longitude}?q={Android.Net.Uri.Encode(office.Address)}");
            StartActivity(new Intent(Intent.ActionView, place));
        }
    }
}
