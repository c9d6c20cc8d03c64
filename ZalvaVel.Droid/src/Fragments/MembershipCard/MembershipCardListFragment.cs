/*
 * Shows the family group's membership cards as a horizontal carousel that snaps one card into
 * place at a time. The view model is registered with its callbacks in OnCreate; OnViewCreated
 * injects the views, builds an empty adapter, shows progress and starts the load. Success swaps
 * the cards into the adapter and shows the content; failure shows the empty state with the card
 * image and the error text.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using Android.Views;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using System.Collections.Generic;
using ZalvaVel.Droid.Adapters.MembershipCard;
using Android.Support.V7.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.ViewModels.HealthHelp;

namespace ZalvaVel.Droid.Fragments.MembershipCard
{
    public class MembershipCardListFragment : BaseFragment
    {
        private FamilyGroupInfoCardViewModel familyGroupInfoCardViewModel;

        private MembershipCardAdapter adapter;

        private GridLayoutManager layoutManager;

        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;
        [InjectView(Resource.Id.membershipList)]
        private RecyclerView membershipList;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            familyGroupInfoCardViewModel = GetViewModel(typeof(FamilyGroupInfoCardViewModel)) as FamilyGroupInfoCardViewModel;
            ViewModelManager.AddViewModel(familyGroupInfoCardViewModel, FamilyGroupSuccess, FamilyGroupError);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {            
            return inflater.Inflate(Resource.Layout.item_membership_card, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);
            // The adapter starts with an empty list and is created before the load begins, because
            // FamilyGroupSuccess fills it with UpdateData.
            adapter = new MembershipCardAdapter(new List<HealthMembershipCard>(), Activity);
            // One span in horizontal orientation makes a single row that scrolls sideways.
            layoutManager = new GridLayoutManager(Activity, 1, GridLayoutManager.Horizontal, false);
            var linearSnapHelper = new LinearSnapHelper();
            ((SnapHelper)linearSnapHelper).AttachToRecyclerView(membershipList);
            stateLayout.ShowProgress();
            familyGroupInfoCardViewModel.InitObserver();
            membershipList.SetLayoutManager(layoutManager);
            membershipList.SetAdapter(adapter);
        }
        private void ShowErrorState(string message)
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_membership_card_default);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        private void FamilyGroupSuccess(BaseResponse<IEnumerable<HealthMembershipCard>> response)
        {
            adapter.UpdateData(response.Data);
            stateLayout.ShowContent();
        }

        private void FamilyGroupError(Exception error)
        {
            ShowErrorState(error.Message);
        }
    }
}
