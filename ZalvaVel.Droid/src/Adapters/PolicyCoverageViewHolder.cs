/*
 * Holds the name, description and limit text views of one coverage row and writes a PolicyCoverage
 * into them.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Policy;

namespace ZalvaVel.Droid.Adapters
{
    public class PolicyCoverageViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.text_view_coverage_name)]
        public TextView NameCoverageText { get; private set; }

        [InjectView(Resource.Id.text_view_coverage_description)]
        public TextView DescriptionCoverageText { get; private set; }

        [InjectView(Resource.Id.text_view_coverage_limit)]
        public TextView LimitCoverageText { get; private set; }

        public PolicyCoverageViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
        }

        /// <summary>
        /// Maps ServiceDescription to the name view, EventsDescription to the description view and
        /// EventRelation to the limit view. It sets text only and changes no visibility or click
        /// state.
        /// </summary>
        public void Bind(PolicyCoverage currentItem)
        {
            NameCoverageText.Text = currentItem.ServiceDescription;
            DescriptionCoverageText.Text = currentItem.EventsDescription;
            LimitCoverageText.Text = currentItem.EventRelation;
        }
    }
}
