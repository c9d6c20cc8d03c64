/*
 * Shows one medical test card. Bind copies the presentation's labels and values into the injected
 * text views and writes the member's full name. It then decides whether the PDF button is visible
 * and turns the word "aquí" in the message into a bold, tappable link. The button and the link
 * report the holder's current LayoutPosition through callbacks given at construction, which the
 * adapter maps back to an item. Each holder creates one clickable span and reattaches it on every
 * bind, so a recycled holder keeps working without new subscriptions.
 */
using System;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Text.Method;
using Com.Lilarcor.Cheeseknife;

using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.MedicalTest;
using ZalvaVel.Droid.CustomComponents.MedicalTest;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Adapters.MedicalTest
{
    public class MedicalTestViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.card_layout_interview)]
        public CoordinatorLayout Container { get; private set; }
        [InjectView(Resource.Id.textViewMedicalTestTypeLabel)]
        private TextView medicalTestTypeLabel;
        [InjectView(Resource.Id.textViewMedicalTestType)]
        private TextView medicalTestType;

        [InjectView(Resource.Id.textViewInsuredLabel)]
        private TextView insuredLabel;
        [InjectView(Resource.Id.textViewInsured)]
        private TextView insuredName;

        [InjectView(Resource.Id.textViewLocationLabel)]
        private TextView locationLabel;
        [InjectView(Resource.Id.textViewLocation)]
        private TextView location;

        [InjectView(Resource.Id.textViewDateLabel)]
        private TextView dateLabel;
        [InjectView(Resource.Id.textViewDate)]
        private TextView date;

        [InjectView(Resource.Id.textViewOrderNumberLabel)]
        private TextView orderNumberLabel;
        [InjectView(Resource.Id.textViewOrderNumber)]
        private TextView orderNumber;

        [InjectView(Resource.Id.textViewResultLabel)]
        private TextView resultLabel;
        [InjectView(Resource.Id.textViewResult)]
        private TextView result;

        [InjectView(Resource.Id.textViewInfoText)]
        private TextView infoText;

        [InjectView(Resource.Id.buttonSeePDF)]
        private Button seePdfButton;

        /// <summary>
        /// These Result values mean no report is ready; GoneButtonPDF matches them without regard
        /// to case.
        /// </summary>
        private const string resutl = "Sin Resultado";
        private const string process = "En proceso";
        private const string here = "aquí";
        private ListenerClickableSpan clickableSpan;

        public MedicalTestViewHolder(View itemView, Action<int> listener, Action<int> listenerLink) : base(itemView)
        {
            // Injection must run before the handlers below, because it fills seePdfButton and the
            // other fields from the inflated view.
            Cheeseknife.Inject(this, itemView);

            seePdfButton.Click += (object sender, EventArgs e) =>
            {
                // LayoutPosition is read when the tap happens, not at construction, so a recycled
                // holder reports the position it is currently bound to.
                listener(LayoutPosition);
            };

            clickableSpan = new ListenerClickableSpan();
            clickableSpan.Click += (View sender) =>
            {
                listenerLink(LayoutPosition);
            };
        }

        public void Bind(HealthMember member, MedicalTestPresentation medicalTest)
        {
            medicalTestTypeLabel.Text = medicalTest.TestTypeLabel;
            medicalTestType.Text = medicalTest.TestType;

            insuredLabel.Text = medicalTest.InsuredLabel;
            insuredName.Text = $"{member.Name} {member.LastName}";

            locationLabel.Text = medicalTest.LocationLabel;
            location.Text = medicalTest.Regional;

            dateLabel.Text = medicalTest.DateLabel;
            date.Text = medicalTest.ServiceDate;

            orderNumberLabel.Text = medicalTest.OrderNumberLabel;
            orderNumber.Text = medicalTest.OrderNumber;

            resultLabel.Text = medicalTest.ResultLabel;
            result.Text = medicalTest.Result;

            seePdfButton.Text = MedicalTestStrings.SeePdf;

            GoneButtonPDF(medicalTest);
            SetUpEventLink(medicalTest.Message);
        }

        /// <summary>
        /// Hides the PDF button when Result matches "Sin Resultado" or "En proceso" in any case,
        /// for example "EN PROCESO"; any other value shows it. Both branches set visibility because
        /// the holder may have been bound to a different test before.
        /// </summary>
        private void GoneButtonPDF(MedicalTestPresentation medicalTest)
        {
            if(medicalTest.Result.ToUpper().Equals(resutl.ToUpper()) || 
               medicalTest.Result.ToUpper().Equals(process.ToUpper()))
            {
                seePdfButton.Visibility = ViewStates.Gone;
            }
            else
            {
                seePdfButton.Visibility = ViewStates.Visible;
            }
        }

        private void SetUpEventLink(string text)
        {
            // Only the first occurrence of the word is linked. For the message "Consulta aquí",
            // indexStart is 9 and indexEnd is 13.
            int indexStart = text.IndexOf(here);
            int indexEnd = text.IndexOf(here) + here.Length;
            SpannableString spannable = new SpannableString(text);
            // ExclusiveExclusive keeps the span from growing over text inserted at either edge.
            spannable.SetSpan(clickableSpan, indexStart, indexEnd, Android.Text.SpanTypes.ExclusiveExclusive);
            spannable.SetSpan(new StyleSpan(TypefaceStyle.Bold), indexStart, indexEnd, SpanTypes.ExclusiveExclusive);

            infoText.TextFormatted = spannable;
            infoText.SetLinkTextColor(Color.ParseColor(CommonColors.HereGray));
            infoText.Clickable = true;
            // LinkMovementMethod is what routes taps inside the text to the ClickableSpan; without
            // it the link would not respond.
            infoText.MovementMethod = LinkMovementMethod.Instance;
        }
    }
}
