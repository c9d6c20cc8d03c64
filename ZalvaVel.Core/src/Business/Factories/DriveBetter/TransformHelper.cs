using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.Business.Factories.DriveBetter
{
    /// <summary>
    /// The services send each score's colour; the text of the score is drawn in that colour.
    /// </summary>
    public class TransformHelper
    {
        public DashboardInformationResponse TransformColorDashboardInformation(DashboardInformationResponse dashboard)
        {
            if (dashboard.MainScore != null)
            {
                dashboard.MainScore.TextColor = dashboard.MainScore.Color;
            }

            foreach (var indicator in dashboard.IndicatorItems ?? new System.Collections.Generic.List<IndicatorItem>())
            {
                indicator.TextColor = indicator.ProgressBarColor;
            }

            return dashboard;
        }

        public DrivingIndicatorDetailsResponse TransformColorToTextColorStyle(DrivingIndicatorDetailsResponse details)
        {
            foreach (var indicator in details.IndicatorDriving ?? new System.Collections.Generic.List<IndicatorDetails>())
            {
                indicator.TextColor = indicator.Color;
            }

            return details;
        }

        public DiscountRateResponse TransformColorToTextColorDiscount(DiscountRateResponse discount)
        {
            foreach (var trimester in discount.TrimesterItems ?? new System.Collections.Generic.List<TrimesterItem>())
            {
                trimester.TextColor = trimester.Color;
            }

            return discount;
        }
    }
}
