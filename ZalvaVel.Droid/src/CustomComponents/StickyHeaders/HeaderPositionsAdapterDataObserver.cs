/*
 * Funnels full data changes and range inserts, removals and moves into one OnReset callback, so a
 * listener can rebuild its view of the adapter without looking at the changed ranges.
 */
using System;
using Android.Support.V7.Widget;
using Android.Util;

namespace ZalvaVel.Droid.CustomComponents.StickyHeaders
{
    public class HeaderPositionsAdapterDataObserver : RecyclerView.AdapterDataObserver
    {
        /// <summary>
        /// Called with no arguments, so positions and counts are dropped; nothing happens while it
        /// is unset.
        /// </summary>
        public Action OnReset { get; set; }

        public override void OnChanged()
        {
            Reset();
        }

        public override void OnItemRangeInserted(int positionStart, int itemCount)
        {
            Reset();
        }

        public override void OnItemRangeRemoved(int positionStart, int itemCount)
        {
            Reset();
        }

        public override void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount)
        {
            Reset();
        } 
        
        void Reset()
        {
            OnReset?.Invoke();
        }
    }
}
