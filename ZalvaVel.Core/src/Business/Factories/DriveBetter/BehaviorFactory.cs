using System.Collections.Generic;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.DriveBetter;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories.DriveBetter
{
    /// <summary>
    /// The options of the driving behaviour screen: trips, location and discount rate.
    /// </summary>
    public class BehaviorFactory
    {
        public IEnumerable<BehaviorItem> BehaviorItems()
        {
            return new List<BehaviorItem>
            {
                new BehaviorItem
                {
                    Type = DriveBetterBehaviorType.Trips,
                    Title = DriveBetterStrings.TripsTitle,
                    Description = DriveBetterStrings.TripsDescriptios,
                    DefaultImageHexColor = CommonColors.Blue
                },
                new BehaviorItem
                {
                    Type = DriveBetterBehaviorType.Location,
                    Title = DriveBetterStrings.LocationDriverTitle,
                    Description = DriveBetterStrings.LocationDriverDescription,
                    DefaultImageHexColor = CommonColors.Blue
                },
                new BehaviorItem
                {
                    Type = DriveBetterBehaviorType.DiscountRate,
                    Title = DriveBetterStrings.DiscountRate,
                    Description = DriveBetterStrings.DiscountRateDescription,
                    DefaultImageHexColor = CommonColors.Blue
                }
            };
        }
    }
}
