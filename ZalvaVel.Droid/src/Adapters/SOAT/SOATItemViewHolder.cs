/*
 * Holds the views of one detail card for a SOATResponse: a caption and a value for each field,
 * plus delete and update controls. Captions, the card width and click wiring are set once in the
 * constructor. Bind fills only the values and the update button's visibility, so a recycled holder
 * can be rebound to any item. Three callbacks carry the tapped LayoutPosition back to the adapter,
 * one each for the card body, delete and update.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Adapters.SOAT
{
    public class SOATItemViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.btn_update)]
        public Button UpdateButton { get; private set; }

        [InjectView(Resource.Id.tv_date_expedition_caption)]
        public TextView DateExpeditionCaption { get; private set; }

        [InjectView(Resource.Id.tv_date_expedition)]
        public TextView DateExpeditionTxt { get; private set; }

        [InjectView(Resource.Id.tv_date_begin_validity_caption)]
        public TextView BeginValidityCaption { get; private set; }

        [InjectView(Resource.Id.tv_date_begin_validity)]
        public TextView BeginValidityTxt { get; private set; }

        [InjectView(Resource.Id.tv_date_end_validity_caption)]
        public TextView EndValidityCaption { get; private set; }

        [InjectView(Resource.Id.tv_date_end_validity)]
        public TextView EndValidityTxt { get; private set; }

        [InjectView(Resource.Id.tv_document_type_caption)]
        public TextView DocumentTypeCaption { get; private set; }

        [InjectView(Resource.Id.tv_document_type)]
        public TextView DocumentTypeTxt { get; private set; }

        [InjectView(Resource.Id.tv_document_number_caption)]
        public TextView DocumentNumberCaption { get; private set; }

        [InjectView(Resource.Id.tv_document_number)]
        public TextView DocumentNumberTxt { get; private set; }

        [InjectView(Resource.Id.tv_plate)]
        public TextView PlateTxt { get; private set; }

        [InjectView(Resource.Id.tv_policy_number_caption)]
        public TextView PolicyCaption { get; private set; }
        [InjectView(Resource.Id.tv_policy_number)]
        public TextView PolicyNumberTxt { get; private set; }

        [InjectView(Resource.Id.tv_vin_caption)]
        public TextView VinCaption { get; private set; }
        [InjectView(Resource.Id.tv_vin)]
        public TextView VinTxt { get; private set; }

        [InjectView(Resource.Id.delete_soat)]
        public ImageView DeleteSoatBtn { get; private set; }

        [InjectView(Resource.Id.topLayout)]
        public View soatMainCard { get; private set; }

        [InjectView(Resource.Id.ll_soat)]
        public LinearLayout soatLinearLayout { get; private set; }

        /// <summary>
        /// listener, deleteListener and updateListener are called directly from the click handlers,
        /// so each must be non-null. widthInDp is copied into the card's layout width as given.
        /// </summary>
        public SOATItemViewHolder(View itemView, int widthInDp, Action<int> listener, Action<int> deleteListener, Action<int> updateListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            // Captions come from SOATStrings and do not depend on the item, so they are set here
            // rather than in Bind.
            DateExpeditionCaption.Text = SOATStrings.ExpeditionDate;
            BeginValidityCaption.Text = SOATStrings.VigencyStart;
            EndValidityCaption.Text = SOATStrings.VigencyEnd;
            DocumentTypeCaption.Text = SOATStrings.DocumentType;
            DocumentNumberCaption.Text = SOATStrings.NumberDocumentTaker;
            PolicyCaption.Text = SOATStrings.PolicyNumber;
            VinCaption.Text = SOATStrings.Vin;
            // ToUpper uses the current culture when it upper-cases the update label.
            UpdateButton.Text = CommonStrings.Update.ToUpper();

            // Changes the top card's existing layout params in place, so every card gets the width
            // the adapter was constructed with.
            soatMainCard.LayoutParameters.Width = widthInDp;

            soatLinearLayout.Clickable = true;
            // The click is wired to the inner linear layout, not the root itemView. Taps on the
            // delete image and the update button go to their own handlers below.
            soatLinearLayout.Click += (sender, e) => listener(LayoutPosition);

            DeleteSoatBtn.Click += (sender, e) => deleteListener(LayoutPosition);
            UpdateButton.Click += (sender, e) => updateListener(LayoutPosition);
        }

        /// <summary>
        /// Every value field is assigned on each bind, so nothing from a previously bound item
        /// remains.
        /// </summary>
        public void Bind(SOATResponse item)
        {
            DateExpeditionTxt.Text = item.ExpeditionDate;
            BeginValidityTxt.Text = item.StartValidityDate;
            EndValidityTxt.Text = item.ExpirationDate;
            DocumentTypeTxt.Text = item.PolicyholderDocumentType;
            DocumentNumberTxt.Text = item.PolicyholderDocumentNumber;
            PlateTxt.Text = item.Plate;
            PolicyNumberTxt.Text = item.PolicyNumber;
            VinTxt.Text = item.Vin;

            // Example: Enabled true hides the update button and Enabled false shows it. Both
            // branches set visibility because a recycled holder keeps its last state.
            if (item.Enabled)
            {
                UpdateButton.Visibility = ViewStates.Gone;
            }
            else
            {
                UpdateButton.Visibility = ViewStates.Visible;
            }
        }
    }
}
