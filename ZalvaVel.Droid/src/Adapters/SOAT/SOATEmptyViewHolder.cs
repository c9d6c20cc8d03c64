/*
 * Holds the add-prompt row for the list. It sets its message and button text from SOATStrings and
 * runs the given action when the row or its button is tapped.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Adapters.SOAT
{
    public class SOATEmptyViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.tv_not_soat)]
        public TextView NotSoatText { get; private set; }

        [InjectView(Resource.Id.btn_add_soat)]
        public Button AddSoatBtn { get; private set; }

        public SOATEmptyViewHolder(View itemView, Action buttonClick) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            NotSoatText.Text = SOATStrings.AddSOATMessage;
            AddSoatBtn.Text = SOATStrings.AddSOAT;

            // Both handlers use a null-conditional invoke, so a null action makes the taps do
            // nothing.
            itemView.Click += (sender, e) => buttonClick?.Invoke();
            AddSoatBtn.Click += (sender, e) => buttonClick?.Invoke();
        }
    }
}
