/*
 * Shows the empty state when there are no payment methods: an illustration, a title, a message and
 * a button that asks the host activity to add a method. The activity is cast to IOptionsSelected
 * in OnCreate, so a host without it fails there with an InvalidCastException. Views are injected
 * only in OnViewCreated, after inflation.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Contracts;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Fragments.Pocket
{
    public class PaymentNoMethodsListFragment : BaseFragment
    {
        private IOptionsSelected onOptionsSelected;

        [InjectView(Resource.Id.imageViewPaymentsNoMethods)]
        private ImageView imageViewPaymentsNoMethods;

        [InjectView(Resource.Id.textViewPaymentsNoMethodsTitle)]
        private TextView textViewPaymentsNoMethodsTitle;

        [InjectView(Resource.Id.textViewPaymentsNoMethodsDescription)]
        private TextView textViewPaymentsNoMethodsDescription;

        [InjectView(Resource.Id.buttonPaymentsNoMethodInscription)]
        private Button buttonPaymentsNoMethodInscription;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Kept for the button handler, which hands the add action to the activity.
            onOptionsSelected = (IOptionsSelected)Activity;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_payment_method_no_methods, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The InjectView fields are null until this runs, so SetLabels must come after it.
            Cheeseknife.Inject(this, view);

            SetLabels();
        }

        void SetLabels()
        {
            imageViewPaymentsNoMethods.SetImageResource(Resource.Drawable.ilu_billetera_vacia);
            textViewPaymentsNoMethodsTitle.Text = PocketStrings.NoPaymentMethodsTitle;
            textViewPaymentsNoMethodsDescription.Text = PocketStrings.NoPaymentMethodsMessage;
            buttonPaymentsNoMethodInscription.Text = PocketStrings.AddPaymentMethod;

            buttonPaymentsNoMethodInscription.Click += InscriptionButton_Click;
        }

        /// <summary>
        /// The click handler is detached while AddPaymentMehtod runs and attached again once it
        /// returns.
        /// </summary>
        void InscriptionButton_Click(object sender, EventArgs args)
        {
            DisableFields();
            onOptionsSelected.AddPaymentMehtod();
            EnableFields();
        }

        void DisableFields()
        {
            buttonPaymentsNoMethodInscription.Click -= InscriptionButton_Click;
        }

        void EnableFields()
        {
            buttonPaymentsNoMethodInscription.Click += InscriptionButton_Click;
        }
    }
}
