/*
 * Feeds DiffUtil the old and new PaymentMovement sequences so a RecyclerView animates only the
 * rows that differ. Two movements count as the same item, and as having the same contents, when
 * value, date, company name, description, movement type and currency all match. With no separate
 * identity key, an edited movement shows up as a removal plus an insertion rather than an in-place
 * change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Util;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Droid.CustomComponents.UI.Animation
{
    public class MovementsChangeAnimation : DiffUtil.Callback

    {
        private readonly IEnumerable<PaymentMovement> movements;
        private readonly IEnumerable<PaymentMovement> oldMovements;
        private bool response;

        public MovementsChangeAnimation(IEnumerable<PaymentMovement> movements, IEnumerable<PaymentMovement> oldMovements)
        {
            this.movements = movements;
            this.oldMovements = oldMovements;
        }

        /// <summary>
        /// Count and ElementAt walk the sequence again unless it implements IList, and DiffUtil
        /// calls them repeatedly.
        /// </summary>
        public override int NewListSize => movements.Count();
        public override int OldListSize => oldMovements.Count();

        /// <summary>
        /// Compares the movements at these two positions using the same fields as AreItemsTheSame.
        /// </summary>
        public override bool AreContentsTheSame(int oldItemPosition, int newItemPosition)
        {
            return AreItemsTheSame(oldItemPosition, newItemPosition);
        }

        public override bool AreItemsTheSame(int oldItemPosition, int newItemPosition)
        {
            // The field is overwritten on every call; only the returned value matters to DiffUtil.
            response = false;

            var oldMovement = oldMovements.ElementAt(oldItemPosition);
            var newMovement = movements.ElementAt(newItemPosition);

            if(oldMovement.Value == newMovement.Value &&
                oldMovement.Date == newMovement.Date &&
                oldMovement.CompanyName == newMovement.CompanyName &&
                oldMovement.Description == newMovement.Description &&
                oldMovement.MovementType == newMovement.MovementType &&
                oldMovement.Currency == newMovement.Currency)
            {
                response = true;
            }
            return response;
        }
    }
}
