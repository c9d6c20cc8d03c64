/*
 * Fills one driving behavior row with an icon resolved by name and tinted with the item's hex
 * color, plus the title and description. It also shows a rating out of five, the rating text and a
 * dot tinted with the same color. Cheeseknife injects the views in the constructor, which also
 * creates the resource helper that Bind depends on.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Zendrive;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Zendrive
{
    public class ZendriveBehaviorItemViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.zendriveBeheviorImageView)]
        public ImageView imageView { get; private set; }
        [InjectView(Resource.Id.title)]
        public TextView title { get; private set; }
        [InjectView(Resource.Id.score)]
        public TextView score { get; private set; }
        [InjectView(Resource.Id.description)]
        public TextView description { get; private set; }
        [InjectView(Resource.Id.qualification)]
        public TextView qualification { get; private set; }
        /// <summary>
        /// A field rather than a property like the other views; the code injects both kinds the
        /// same way.
        /// </summary>
        [InjectView(Resource.Id.qualificationDot)]
        public ImageView qualificationDot;

        /// <summary>
        /// Format for the score: a rating of 4 becomes "4/5".
        /// </summary>
        private const string maxScore = "{0}/5";

        private PlatformResourceHelper resourceHelper;

        public ZendriveBehaviorItemViewHolder(View itemView, Android.Content.Context context) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            resourceHelper = new PlatformResourceHelper(context);
        }

        public void Bind(ZendriveBehaviorItem item)
        {
            var resourceIdentifier = resourceHelper.GetResourceIdentifier(item.DefaultImageName);
            imageView.SetImageResource(resourceIdentifier);
            // Color.ParseColor throws for text it can't parse, including an empty string, so
            // DefaultImageHexColor must hold a valid color such as "#RRGGBB".
            imageView.SetColorFilter(Color.ParseColor(item.DefaultImageHexColor));
            title.Text = item.Title;
            description.Text = item.Description;
            score.Text = string.Format(maxScore, item.Rating);
            qualification.Text = item.RatingText;
            // The dot reuses the icon's color, so the icon and the dot always match within a row.
            qualificationDot.SetColorFilter(Color.ParseColor(item.DefaultImageHexColor));
        }
    }
}
