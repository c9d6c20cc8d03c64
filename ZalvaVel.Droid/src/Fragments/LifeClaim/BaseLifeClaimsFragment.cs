/*
 * Shows a list of life claim items that arrive as a JSON string in the fragment arguments, written
 * by a subclass's NewInstance. OnCreateView finds the views and deserializes the response.
 * OnViewCreated then either fills the recycler view from its Data or, when the response carries an
 * exception, shows that exception's message on the state layout's empty view. Tapping an item
 * serializes it and opens LifeClaimDetailsActivity with it.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Ninject;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.LifeClaims;
using ZalvaVel.Droid.Adapters.LifeClaims;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Fragments.LifeClaim
{
    public abstract class BaseLifeClaimsFragment : BaseFragment
    {
        protected StateLayout stateLayout;
        protected RecyclerView recyclerView;

        protected BaseResponse<IEnumerable<LifeClaimItemModel>> lifeClaimItems;
        protected JsonSerializerSettings settings;
        protected string itemsString;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_lifeclaim_list, container, false);

            stateLayout = view.FindViewById<StateLayout>(Resource.Id.stateLayout);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.lifeClaimRecyclerView);
            SetArguments();
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            ValidateData();
        }

        private void SetArguments()
        {
            // TypeNameHandling.All must match the settings the subclasses serialize with, so the
            // type metadata written into the JSON is read back into the same types.
            settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };
            // Arguments must hold the string stored under this key by a subclass's NewInstance.
            itemsString = Arguments.GetString(SharedKeys.LifeClaimItems);
            lifeClaimItems = JsonConvert.DeserializeObject<BaseResponse<IEnumerable<LifeClaimItemModel>>>(itemsString, settings);
        }

        protected void ValidateData()
        {
            // The exception decides the branch, not the item count: an empty Data with no
            // exception still shows an empty list rather than the error view.
            if (lifeClaimItems.Exception == null)
            {
                SetRecyclerParams();
            }
            else
            {
                ShowError();
            }
        }

        protected void SetRecyclerParams()
        {
            // Item clicks are routed from the adapter to Adapter_OnItemClick, which opens the
            // details screen.
            var adapter = new LifeClaimsDataAdapter(lifeClaimItems.Data);
            adapter.OnItemClick += Adapter_OnItemClick;

            recyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
            recyclerView.AddItemDecoration(new FullDividerItemDecoration(Activity));
            recyclerView.SetAdapter(adapter);
        }

        protected void ShowError()
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.icn_claims_list_empty);
            stateLayout.SetEmptyText(lifeClaimItems.Exception.Message);
            stateLayout.ShowEmpty();
        }

        #region Implements

        private void Adapter_OnItemClick(object sender, LifeClaimModel item)
        {
            var bundle = new Bundle();
            // The item goes to the details screen as JSON under ContentBundle, serialized without
            // the type-name settings used for the list.
            bundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(item)); //NOSONAR
            intentHelper.Navigate(ActionType.Activity, typeof(LifeClaimDetailsActivity), bundle);
        }
        #endregion
    }
}
