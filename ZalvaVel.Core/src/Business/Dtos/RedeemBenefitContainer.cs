/*
 * Carries the list of Coupon entries that the JSON returns under coupon.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class RedeemBenefitContainer
    {
        [JsonProperty("coupon")]
        public List<Coupon> coupon { get; set; }
    }
}
