/*
 * Fills one membership card row. The fixed captions are set once when the holder is created. Bind
 * writes the member's values and tints the card each time the row is reused. The card colour comes
 * from HealthHelper, which maps SubRamo to a colour string that Color.ParseColor must accept.
 * Dates share one format string, and two fields are composed from pairs of values.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.MembershipCard
{
    public class MembershipCardViewHolder : RecyclerView.ViewHolder
    {
        readonly Context context;
        /// <summary>
        /// Created once in the constructor and reused by every Bind on this holder.
        /// </summary>
        readonly HealthHelper healthHelper;

        [InjectView(Resource.Id.insuredCaption)]
        public TextView InsuredCaption { get; private set; }

        [InjectView(Resource.Id.insuredName)]
        public TextView InsuredNameTxt { get; private set; }

        [InjectView(Resource.Id.plansName)]
        public TextView PlanNameTxt { get; private set; }

        [InjectView(Resource.Id.insuranceTypeCaption)]
        public TextView InsuranceTypeCaption { get; private set; }

        [InjectView(Resource.Id.birthDateCaption)]
        public TextView BirthDateCaption { get; private set; }

        [InjectView(Resource.Id.birthDate)]
        public TextView BirthDateTxt { get; private set; }

        [InjectView(Resource.Id.longevityCaption)]
        public TextView LongevityCaption { get; private set; }

        [InjectView(Resource.Id.longevity)]
        public TextView LongevityTxt { get; private set; }

        [InjectView(Resource.Id.policyNumberCaption)]
        public TextView PolicyNumberCaption { get; private set; }

        [InjectView(Resource.Id.policyNumber)]
        public TextView PolicyNumberTxt { get; private set; }

        [InjectView(Resource.Id.advisorCaption)]
        public TextView AdvisorCaption { get; private set; }

        [InjectView(Resource.Id.advisor)]
        public TextView AdvisorTxt { get; private set; }

        [InjectView(Resource.Id.secCaption)]
        public TextView SecCaption { get; private set; }

        [InjectView(Resource.Id.secTxt)]
        public TextView SecTxt { get; private set; }

        [InjectView(Resource.Id.affiliateCaption)]
        public TextView AffiliateCaption { get; private set; }

        [InjectView(Resource.Id.affiliate)]
        public TextView AffiliateTxt { get; private set; }

        [InjectView(Resource.Id.documentTypeCaption)]
        public TextView DocumentTypeCaption { get; private set; }

        [InjectView(Resource.Id.documentType)]
        public TextView DocumentTypeTxt { get; private set; }

        [InjectView(Resource.Id.membershipCard)]
        public CardView MembershipCard { get; private set; }

        public MembershipCardViewHolder(View itemView, Context context) : base(itemView)
        {
            // Inject has to run before the caption assignments below, because they use the
            // injected views.
            Cheeseknife.Inject(this, itemView);
            this.context = context;
            healthHelper = new HealthHelper();
            // The captions do not depend on the member, so they are set here once rather than on
            // every Bind. InsuranceTypeCaption and SecCaption keep whatever text the layout gives
            // them.
            InsuredCaption.Text = CommonStrings.Insured;
            BirthDateCaption.Text = HealthStrings.BirthdayDate;
            LongevityCaption.Text = CommonStrings.Antiquity;
            PolicyNumberCaption.Text = HealthStrings.PolicyNumber;
            AdvisorCaption.Text = CommonStrings.Consultant;
            AffiliateCaption.Text = HealthStrings.PolicyOwner;
            DocumentTypeCaption.Text = HealthStrings.DocumentType;
        }

        public void Bind(HealthMembershipCard member)
        {
            // Color.ParseColor throws if the helper returns a string that is not a colour it
            // recognises, such as one in #RRGGBB form.
            this.MembershipCard.SetCardBackgroundColor(Color.ParseColor(healthHelper.HealthMembershipCardColor(member.SubRamo)));
            // Every Bind overwrites all nine value views, so a recycled holder keeps nothing from
            // its previous member.
            InsuredNameTxt.Text = member.OwnerName;
            PlanNameTxt.Text = member.SubRamo;
            // Both dates use the same CommonStrings format, so changing that format changes both
            // fields.
            BirthDateTxt.Text = member.BirthDate.ToString(CommonStrings.DateFormatyyyyMMdd);
            LongevityTxt.Text = member.AntiquityDate.ToString(CommonStrings.DateFormatyyyyMMdd);
            // Joined with a hyphen: Ramo 12 and PolicyNumber 345 show as 12-345.
            PolicyNumberTxt.Text = $"{member.Ramo}-{member.PolicyNumber}";
            AdvisorTxt.Text = member.ConsultantId;
            SecTxt.Text = member.Sequence;
            AffiliateTxt.Text = member.AffiliateName;
            // Same pattern: type CC and number 1000 show as CC-1000. A null part prints as empty,
            // which gives -1000.
            DocumentTypeTxt.Text = $"{member.AffiliateDocumentType}-{member.AffiliateDocumentNumber}";
        }
    }
}
