using System.Collections.Generic;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories
{
    /// <summary>
    /// The states the pending refunds can be filtered by. Each Value is the state the service
    /// takes; the first, with an empty Value, asks for every state.
    /// </summary>
    public class RefundStateFilterFactory
    {
        readonly CommonHelper commonHelper = new CommonHelper();

        public IEnumerable<RefundFilterItem> CreateFactory()
        {
            var filters = new List<RefundFilterItem>
            {
                new RefundFilterItem { Title = CommonStrings.All, Value = string.Empty, RefunFilterType = RefunFilterType.State }
            };
            // Titles are the states as the refund list shows them, e.g. "En estudio".
            foreach (var state in new[] { RefundsHelper.InStudy, RefundsHelper.AuthorizedPayment, RefundsHelper.Objected })
            {
                filters.Add(new RefundFilterItem { Title = commonHelper.UppercaseFirst(state), Value = state, RefunFilterType = RefunFilterType.State });
            }
            return filters;
        }
    }
}
