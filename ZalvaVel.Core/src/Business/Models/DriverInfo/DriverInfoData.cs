/*
 * Driving summary for one plate. It holds the plate and its id, the discount and score as text,
 * the last update time, a gauge image name, a status item and the list of indicators.
 */
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.DriverInfo
{
    public class DriverInfoData
    {
        public string Plate { get; set; }
        public string PlateId { get; set; }
        public string Discount { get; set; }
        public DateTime LastUpdate { get; set; }
        public string ScoreValue { get; set; }
        public string GaugeImage { get; set; }
        public BaseItem Status { get; set; }
        public IEnumerable<IndicatorItem2> Indicators { get; set; }
    }
}
