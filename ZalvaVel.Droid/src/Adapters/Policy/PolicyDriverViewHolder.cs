/*
 * Renders one driver card of a vehicle policy. Bind picks an avatar by gender code, shows a star
 * when PolicyHelper.SetInsuredDriver returns true, and fills in name, kilometres, state and score.
 * State text and colour come from PolicyHelper. For the three pending states the card also shows a
 * date, which SetDateToState may first write into the Driver itself, so the change stays on the
 * model after binding. Kilometers and Score must parse as numbers, and the policy response must be
 * set before Bind runs.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Policy
{
    public class PolicyDriverViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.itemImageView)]
        ImageView imageView;
        [InjectView(Resource.Id.itemImageViewStar)]
        ImageView imageViewStar;

        [InjectView(Resource.Id.itemPolicyDriverName)]
        TextView textViewDriverName;
        [InjectView(Resource.Id.itemPolicyDriverDistanceTraveled)]
        TextView textViewDistanceTraveled;
        [InjectView(Resource.Id.itemPolicyDriverStatus)]
        TextView textViewDriverStatus;
        [InjectView(Resource.Id.itemPolicyDriverStatusDate)]
        TextView textViewDriverStatusDate;
        [InjectView(Resource.Id.itemPolicyDriverTextViewMobilityHabits)]
        TextView textViewTextMobilityHabits;
        [InjectView(Resource.Id.itemPolicyDriverQualification)]
        TextView textViewMobilityHabits;
        PlatformResourceHelper resourceHelper;
        PolicyHelper policyHelper;
        VehiclePolicyResponse vehiclePolicyResponse;
        /// <summary>
        /// The score is shown out of 100; for example, a Score of "87" becomes "87/100".
        /// </summary>
        const string maximumScore = "{0}/100";
        const string maleCode = "M";
        const string statePendingActive = "PENDIENTE_ACTIVAR";
        const string statePendingDeactive = "PENDIENTE_DESACTIVAR";
        const string statePendingAdd = "PENDIENTE_AGREGAR";
        const int oneDay = 1;

        public PolicyDriverViewHolder(View itemView, Context context, VehiclePolicyResponse vehiclePolicyResponse, Action<int> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            resourceHelper = new PlatformResourceHelper(context);
            policyHelper = new PolicyHelper();
            this.vehiclePolicyResponse = vehiclePolicyResponse;
            itemView.Clickable = true;
            itemView.Click += delegate
            {
                clickListener.Invoke(LayoutPosition);
            };
        }

        public void Bind(Driver item)
        {
            SetImageToDriver(item.GenderCode);
            ValidateInduredDriver(policyHelper.SetInsuredDriver(vehiclePolicyResponse.Insured, item));
            textViewDriverName.Text = policyHelper.SetFullNameDriver(item);
            // Kilometers goes through double.Parse in the current culture before formatting, so a
            // non-numeric value throws here.
            textViewDistanceTraveled.Text = string.Format(PolicyStrings.DistanceTraveled, double.Parse(item.Kilometers));
            SetStateDriver(item);
            textViewTextMobilityHabits.Text = PolicyStrings.QualificationWayOfDriving;
            textViewMobilityHabits.Text = string.Format(maximumScore, double.Parse(item.Score));
        }

        private void ValidateInduredDriver(bool isInsuredDriver)
        {
            if (isInsuredDriver)
            {
                imageViewStar.Visibility = ViewStates.Visible;
            }
            else
            {
                imageViewStar.Visibility = ViewStates.Gone;
            }

        }

        private void SetStateDriver(Driver item)
        {
            textViewDriverStatus.SetTextColor(Color.ParseColor(policyHelper.GetDriverStateColorForState(item.State)));
            textViewDriverStatus.Text = policyHelper.GetDriverStateTextForState(item.State);
            // The date is hidden at the start of every bind, because a recycled holder may still
            // show the date of a pending driver it was bound to before.
            textViewDriverStatusDate.Visibility = ViewStates.Gone;
            if (item.State.Equals(statePendingActive) || item.State.Equals(statePendingDeactive) || item.State.Equals(statePendingAdd))
            {
                // SetDateToState must run before the parse so that ChangeStateDate is not null
                // when it is read.
                SetDateToState(item);
                DateTime changeDate = DateTime.Parse(item.ChangeStateDate);
                textViewDriverStatusDate.Text = changeDate.ToString(CommonStrings.DateFormatddMMyyyySlash);
                textViewDriverStatusDate.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// A pending addition always takes the policy's VigencyEndDate, and other pending drivers
        /// keep their own date. If the date is still null, it becomes tomorrow's date as text,
        /// which DateTime.Parse reads back under the same culture.
        /// </summary>
        private void SetDateToState(Driver item)
        {
            if (item.State.Equals(statePendingAdd))
            {
                item.ChangeStateDate = vehiclePolicyResponse.Policy.VigencyEndDate;
            }
            if (item.ChangeStateDate == null)
            {
                item.ChangeStateDate = DateTime.Now.AddDays(1).ToString();
            }
        }

        private void SetImageToDriver(string genderCode)
        {
            // Only an exact "M" selects the first avatar; any other code, including a lowercase
            // one, gets the second.
            if (genderCode.Equals(maleCode))
            {
                imageView.SetImageResource(resourceHelper.GetResourceIdentifier("ic_avatar_one"));
            }
            else
            {
                imageView.SetImageResource(resourceHelper.GetResourceIdentifier("ic_avatar_two"));
            }
        }
    }
}
