/*
 * Bundles a category, an Enterprise and a RedeemBenefitRequest into one request object.
 */
namespace ZalvaVel.Core.Business.Dtos
{
    public class BenefitRequestWrapper
    {
        public string Category { get; set; }
        public Enterprise Enterprise { get; set; }
        public RedeemBenefitRequest RedeemBenefit { get; set; }
    }
}
