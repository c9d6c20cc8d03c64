/*
 * Empty state shown when the user has no registered bank account: an image, a message and a button
 * that opens the account inscription screen. Labels are set on every resume. The button's handler
 * is attached in OnResume and removed in OnPause, so taps reach it only while the fragment is in
 * the foreground and repeated resumes do not stack handlers.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Pocket.AccountInscription;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Fragments.Pocket
{
    public class PocketNoBankAccountFragment : BaseFragment
    {
        [InjectView(Resource.Id.imageViewBankAccountNoAccounts)]
        ImageView imageViewBankAccountNoAccounts;

        [InjectView(Resource.Id.textViewBankAccountNoAccounts)]
        TextView textViewBankAccountNoAccounts;

        [InjectView(Resource.Id.buttonBackAccountAccountIncription)]
        Button buttonBackAccountAccountIncription;

        public override View OnCreateView(LayoutInflater inflater,
                                          ViewGroup container,
                                          Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_pocket_no_bank_account,
                                    container,
                                    false);
        }

        public override void OnViewCreated(View view,
                                           Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Cheeseknife.Inject(this, view);
        }

        public override void OnResume()
        {
            base.OnResume();

            SetLabels();
            EnableFields();
        }

        public override void OnPause()
        {
            base.OnPause();

            DisableFields();
        }

        void SetLabels()
        {
            imageViewBankAccountNoAccounts.SetImageResource(ZalvaVel.Droid.Resource.Drawable.c_normal_img_noti_noencontrado);
            textViewBankAccountNoAccounts.Text = PocketStrings.AddAccountMessage;
            buttonBackAccountAccountIncription.Text = PocketStrings.AddNewAccount;
        }

        void InscriptionButton_Click(object sender, System.EventArgs args)
        {
            // Opens the inscription activity with the same call and flag used by the account list
            // fragment's add button.
            intentHelper.Navigate(ActionType.Activity,
                                  typeof(WithdrawlBankAccountInscriptionActivity),
                                  true);
        }

        void DisableFields()
        {
            // Removing the handler here balances the one added in EnableFields, so each resume and
            // pause pair leaves no extra subscription.
            buttonBackAccountAccountIncription.Click -= InscriptionButton_Click;
        }

        void EnableFields()
        {
            buttonBackAccountAccountIncription.Click += InscriptionButton_Click;
        }
    }
}
