/*
 * Base for screens that list a family member's pending appointments. OnCreate binds the views,
 * creates the helpers, and reads the member from a JSON intent extra. It then sets the toolbar and
 * button labels and wires the list with a sticky-header layout manager, a divider and the
 * pending-appointments adapter. Subclasses choose what happens on an item tap and after back
 * through the two abstract methods.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Health;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.CustomComponents.StickyHeaders;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Health;


namespace ZalvaVel.Droid.Activities.Appointments.Base
{
    public abstract class BasePendingAppointmentsActivity : BaseActivity
    {
        protected AppointmentHelper AppointmentHelper;
        protected PlatformResourceHelper ResourceHelper;
        protected HealthMember FamilyMember;
        protected PendingAppointmentsAdapter Adapter;
        protected PendingAppointment EmptyItem;
        protected const int ActivityResultCode = 1;

        [InjectView(Resource.Id.toolbarTitle)] protected TextView ToolbarTitle;
        [InjectView(Resource.Id.toolbarFamilyMemberName)] protected TextView ToolbarFamilyMemberName;
        [InjectView(Resource.Id.stateLayout)] protected StateLayout StateLayout;
        [InjectView(Resource.Id.appointmentList)] protected RecyclerView PendingAppointmentList;
        [InjectView(Resource.Id.newAppointmentButton)] protected AppCompatButton NewAppointmentButton;

        /// <summary>
        /// Subclasses decide what tapping the row at the given position does; the adapter's click
        /// event is routed here.
        /// </summary>
        protected abstract void ConfiAdapter_OnItemClick(object sender, int position);
        /// <summary>
        /// Called after base back handling, so subclasses add their own step on top of the normal
        /// back behaviour.
        /// </summary>
        protected abstract void ConfigOnBackPressed();

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource
        {
            get { return Resource.Layout.activity_pending_appointments_layout; }
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // View bindings are injected after base.OnCreate, which is where the layout from
            // LayoutResource is expected to be in place.
            Cheeseknife.Inject(this);

            AppointmentHelper = new AppointmentHelper();
            ResourceHelper = new PlatformResourceHelper(this);

            // Must come before SetLabels, which reads FamilyMember's name.
            GetExtras();

            SetLabels();
            SetRecyclerParams();
        }

        void GetExtras()
        {
            // The member arrives as a JSON string and is turned back into a HealthMember.
            FamilyMember = JsonConvert.DeserializeObject<HealthMember>(Intent.GetStringExtra(SharedKeys.MemberGroupBundle));
        }

        protected override void OnNewIntent(Intent intent)
        {
            // Replacing Intent makes GetExtras read the new extras; only FamilyMember is refreshed
            // here, while the labels were set in OnCreate.
            Intent = intent;
            GetExtras();
        }

        void SetLabels()
        {
            var fullName = FamilyMember.Name + " " + FamilyMember.LastName;
            int drawableSize = 0;

            ToolbarFamilyMemberName.Text = string.Format(fullName);
            // Passing 0 on all four sides clears any start, top, end or bottom icon on the name
            // view.
            ToolbarFamilyMemberName.SetCompoundDrawablesWithIntrinsicBounds(drawableSize, drawableSize, drawableSize, drawableSize);
            ToolbarTitle.Text = HealthStrings.Insured;

            NewAppointmentButton.Text = AppointmentStrings.NewAppointment;
        }

        void SetRecyclerParams()
        {
            Adapter = new PendingAppointmentsAdapter(this);
            Adapter.OnItemClick += Adapter_OnItemClick;

            // Tells the list that item changes do not alter its own size, so it can skip
            // re-measuring itself.
            PendingAppointmentList.HasFixedSize = true;
            // The sticky-headers manager is typed to the same adapter class that is attached
            // below.
            PendingAppointmentList.SetLayoutManager(new StickyHeadersLinearLayoutManager<PendingAppointmentsAdapter>(this));
            PendingAppointmentList.AddItemDecoration(new SimpleDividerItemDecoration48dp(this));
            PendingAppointmentList.SetAdapter(Adapter);
        }

        void Adapter_OnItemClick(object sender, int position)
        {
            // Relays the adapter's click to the subclass's abstract handler.
            ConfiAdapter_OnItemClick(sender, position);
        }

        public override void OnBackPressed()
        {
            // The default back handling runs first, then the subclass hook.
            base.OnBackPressed();
            ConfigOnBackPressed();
        }
    }
}
