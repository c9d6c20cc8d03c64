/*
 * Provides three RecyclerView adapters for a driving screen: one for numeric indicators, one for
 * behaviours and one for awards. Each adapter has its own view holder. Each adapter inflates its
 * row layout in OnCreateViewHolder and fills the holder's views in OnBindViewHolder from the item
 * at that position. Indicator and behaviour holders report a row tap as its layout position to a
 * callback from their adapter. The adapter turns that position back into an item and raises
 * ItemClick. Award rows take no taps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.DriveBetter;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Helpers;
using Android.Graphics;
using Android.Widget;
using Android.Views.Animations;
using Java.Util;


namespace ZalvaVel.Droid.Adapters.DriveBetter
{
	/// <summary>
	/// Draws each indicator as a title, a score, a fixed label and a progress bar tinted with the
	/// item's own color.
	/// </summary>
	public class DriveBetterIndicatorsAdapter : RecyclerView.Adapter
	{
		private readonly Context context;
		private readonly List<IndicatorItem> items;

		public event EventHandler<IndicatorItem> ItemClick;

		public DriveBetterIndicatorsAdapter(Context context, List<IndicatorItem> items)
		{
			this.context = context;
			this.items = items;
		}

		public override int ItemCount => items.Count;

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			IndicatorItem scoreItem = this.items[position];
			var viewHolder = holder as DriveBetterIndicatorViewHolder;
			viewHolder.TitleIndicator.Text = scoreItem.Title;
			viewHolder.Score.Text = scoreItem.Value.ToString();
			viewHolder.OverTen.Text = DriveBetterStrings.OverTenTitle;
			// The bar is scaled 0 to 10, and the cast below drops any fraction, so a score of 7.8
			// fills 7 of the 10 steps.
			viewHolder.progressBar.Max = 10;
			viewHolder.progressBar.Progress = (int)scoreItem.Value;
			// ProgressTintList exists only from API 21 (Lollipop). Older devices get a Multiply
			// color filter on the indeterminate drawable instead.
			if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
			{
				// ParseColor reads strings such as #RRGGBB and throws on text it cannot parse, so
				// ProgressBarColor must be in that form.
				viewHolder.progressBar.ProgressTintList = ColorStateList.ValueOf(Android.Graphics.Color.ParseColor(scoreItem.ProgressBarColor));
			}
			else
			{
				viewHolder.progressBar.IndeterminateDrawable.SetColorFilter(Android.Graphics.Color.ParseColor(scoreItem.ProgressBarColor), Android.Graphics.PorterDuff.Mode.Multiply);
			}
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			View row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_drive_better_indicator, parent, false);
			var viewHolder = new DriveBetterIndicatorViewHolder(row, OnClick);
			return viewHolder;
		}

		private void OnClick(int position)
		{
			// A handler must be subscribed to ItemClick before any row can be tapped, since
			// invoking the event with no subscriber throws.
			this.ItemClick.Invoke(this, this.items.ElementAt(position));
		}
	}

	public class DriveBetterBehaviorsAdapter : RecyclerView.Adapter
	{
		private readonly Context context;
		/// <summary>
		/// ItemCount, binding and clicks each walk this sequence through Count and ElementAt, so a
		/// lazy query would run again on every call.
		/// </summary>
		private IEnumerable<BehaviorItem> items;
		private readonly PlatformResourceHelper resourceHelper;

		public event EventHandler<BehaviorItem> ItemClick;

		public DriveBetterBehaviorsAdapter(Context context, IEnumerable<BehaviorItem> data)
		{
			this.context = context;
			this.resourceHelper = new PlatformResourceHelper(context);
			this.items = data;
		}

		public override int ItemCount => items.Count();

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			var item = items.ElementAt(position);
			var viewHolder = holder as DriveBetterBehaviorViewHolder;
			viewHolder.TitleBehavior.Text = item.Title;
			viewHolder.DescriptionBehavior.Text = item.Description;
			// The icon is looked up by resource name only when a name is given. The color filter
			// below is applied in both cases.
			if (!string.IsNullOrEmpty(item.DefaultImageName))
			{
				viewHolder.Image.SetImageResource(this.resourceHelper.GetResourceIdentifier(item.DefaultImageName));
			}
			viewHolder.Image.SetColorFilter(Android.Graphics.Color.ParseColor(item.DefaultImageHexColor));

		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			View row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_behavior, parent, false);
			var viewHolder = new DriveBetterBehaviorViewHolder(row, OnClick);
			return viewHolder;
		}

		private void OnClick(int position)
		{
			// Same rule as the indicator adapter: a handler must be on ItemClick before rows are
			// tapped.
			this.ItemClick.Invoke(this, items.ElementAt(position));
		}
	}

	public class DriveBetterAwardsAdapter : RecyclerView.Adapter
	{
		private readonly Context context;
		private readonly List<AwardItem> items;
		private readonly PlatformResourceHelper resourceHelper;

		public DriveBetterAwardsAdapter(Context context, List<AwardItem> items)
		{
			this.context = context;
			this.items = items;
			this.resourceHelper = new PlatformResourceHelper(context);
		}

		public override int ItemCount => items.Count();

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			AwardItem awardItem = this.items[position];
			var viewHolder = holder as DriveBetterAwardsViewHolder;
			viewHolder.TitleAward.Text = awardItem.Title;

			// Enable chooses between two drawables, which are looked up by name each time the row
			// is bound.
			if (awardItem.Enable)
			{
				viewHolder.Image.SetImageResource(this.resourceHelper.GetResourceIdentifier("beneficioon"));
			}
			else
			{
				viewHolder.Image.SetImageResource(this.resourceHelper.GetResourceIdentifier("beneficiooff"));
			}
		}
		
		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			View row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_awards, parent, false);
			var viewHolder = new DriveBetterAwardsViewHolder(row);
			return viewHolder;
		}
	}

	public class DriveBetterIndicatorViewHolder : RecyclerView.ViewHolder
	{
		[InjectView(Resource.Id.txtScore)]
		public TextView Score { get; private set; }

		[InjectView(Resource.Id.txtPoints)]
		public TextView OverTen { get; private set; }

		[InjectView(Resource.Id.progressBar)]
		public ProgressBar progressBar { get; private set; }


		[InjectView(Resource.Id.titleIndicatorTV)]
		public TextView TitleIndicator { get; private set; }

		public DriveBetterIndicatorViewHolder(View itemView, Action<int> listener) : base(itemView)
		{
			Cheeseknife.Inject(this, itemView);
			// The listener gets LayoutPosition at tap time, so the position matches the row's
			// current place in the list.
			itemView.Click += (a, c) => { listener(base.LayoutPosition); };
		}
	}

	public class DriveBetterBehaviorViewHolder : RecyclerView.ViewHolder
	{
		[InjectView(Resource.Id.titleBehaviorTV)]
		public TextView TitleBehavior { get; private set; }

		[InjectView(Resource.Id.descriptionBehaviorTV)]
		public TextView DescriptionBehavior { get; private set; }

		[InjectView(Resource.Id.behaviorIc)]
		public ImageView Image { get; private set; }

		public DriveBetterBehaviorViewHolder(View itemView, Action<int> listener) : base(itemView)
		{
			Cheeseknife.Inject(this, itemView);
			itemView.Click += (sender, e) => { listener(base.LayoutPosition); };
		}
	}

	public class DriveBetterAwardsViewHolder : RecyclerView.ViewHolder
	{
		[InjectView(Resource.Id.imgAward)]
		public ImageView ImgAward { get; private set; }

		[InjectView(Resource.Id.titleAwardsTV)]
		public TextView TitleAward { get; private set; }

		/// <summary>
		/// Bound to the same view id as ImgAward, so both properties hold the same ImageView. The
		/// adapter uses this one.
		/// </summary>
		[InjectView(Resource.Id.imgAward)]
		public ImageView Image { get; private set; }

		public DriveBetterAwardsViewHolder(View itemView) : base(itemView)
		{
			Cheeseknife.Inject(this, itemView);
		}
	}
}
