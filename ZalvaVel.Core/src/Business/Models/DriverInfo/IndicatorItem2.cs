/*
 * Indicator built on the base item. It adds the user's and the community's values with a measure
 * unit, a background color and an IndicatorTypes kind.
 */
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.DriverInfo
{
    public class IndicatorItem2 : BaseItem
    {
        public string ComunityValue { get; set; }

        public string UserValue { get; set; }

        public string MeasureUnit { get; set; }

        public string BackgroundHexColor { get; set; }

        public IndicatorTypes Type { get; set; }
    }
}
