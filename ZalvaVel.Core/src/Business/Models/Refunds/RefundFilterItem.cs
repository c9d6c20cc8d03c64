/*
 * Selectable refund filter option: a value, a date range from StartDate to EndDate, a selected
 * flag and the filter type, added to BaseItem.
 */
using System;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.Refunds
{
    public class RefundFilterItem : BaseItem
    {
        public string Value { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool Selected { get; set; }
        public RefunFilterType RefunFilterType { get; set; }
    }
}
