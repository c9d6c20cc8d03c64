using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Health;

namespace ZalvaVel.Droid.Fragments.GTR
{
    /// <summary>
    /// First step of the rewards onboarding: the member accepts the terms, which is remembered, and
    /// the host moves on to the Google Fit step.
    /// </summary>
    public class GTRTermsFragment : BaseFragment
    {
        [InjectView(Resource.Id.termsTitle)]
        private TextView termsTitle;

        [InjectView(Resource.Id.termsMessage)]
        private TextView termsMessage;

        [InjectView(Resource.Id.btnAcceptTerms)]
        private Button buttonAccept;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_gtr_terms, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Cheeseknife.Inject(this, view);
            termsTitle.Text = GTRStrings.TermsTitle;
            termsMessage.Text = GTRStrings.TermsMessage;
            buttonAccept.Text = GTRStrings.HealthAceptTerms;
            buttonAccept.Click += ButtonAccept_Click;
        }

        private void ButtonAccept_Click(object sender, EventArgs e)
        {
            new PreferenceManager().SaveGTRTerms();
            ((BaseGTRActivity)Activity).NextFragment();
        }
    }
}
