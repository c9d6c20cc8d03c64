/*
 * One inspection accessory with text fields, an image, a Loaded flag and decimal Value and
 * MaxValue; no check here keeps Value within MaxValue.
 */
namespace ZalvaVel.Core.Business.Models.OnlineInspection
{
    public class InspectionAccessory
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public decimal Value { get; set; }

        public decimal MaxValue { get; set; }

        public string Image { get; set; }

        public bool Loaded { get; set; }
    }
}
