/*
 * Screen model for one medical test. Data fields such as Regional, ServiceDate, OrderNumber,
 * Result and Consecutive mirror MedicalTest, and the Label properties hold caption text that is
 * paired with those values.
 */
namespace ZalvaVel.Core.Business.Models.MedicalTest
{
    public class MedicalTestPresentation
    {
        public string Regional { get; set; }
        public string ServiceDate { get; set; }
        public string OrderNumber { get; set; }
        public string Result { get; set; }
        public string Message { get; set; }
        public string TestType { get; set; }
        public string TestTypeLabel { get; set; }
        public string InsuredLabel { get; set; }
        public string LocationLabel { get; set; }
        public string DateLabel { get; set; }
        public string OrderNumberLabel { get; set; }
        public string ResultLabel { get; set; }
        public string Consecutive { get; set; }
    }
}
