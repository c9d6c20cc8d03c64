/*
 * Assembles a DashboardInformationResponse from sample parts made by the other builders. The field
 * initializers run MainScoreBuilder.Build, IndicatorItemBuilder.BuildList and
 * AwardItemBuilder.BuildList once for each new builder, and the With methods replace those parts.
 * Build puts the stored references into the response, so two Build calls on one builder share the
 * same score object and the same list objects.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
    public class DashboardInformationResponseBuilder
		{
            MainScore mainScore = new MainScoreBuilder().Build();
            List<IndicatorItem> indicatorItems = new IndicatorItemBuilder().BuildList();
            List<AwardItem> awardItems = new AwardItemBuilder().BuildList();
			
			public DashboardInformationResponseBuilder WithMainScore(MainScore mainScore)
			{
				this.mainScore = mainScore;
				return this;
			}

			public DashboardInformationResponseBuilder WithIndicatorItems(List<IndicatorItem> indicatorItems)
			{
				this.indicatorItems = indicatorItems;
				return this;
			}

			public DashboardInformationResponseBuilder WithAwardItems(List<AwardItem> awardItems)
			{
				this.awardItems = awardItems;
				return this;
			}
			
			public DashboardInformationResponse Build()
			{
				return new DashboardInformationResponse {
                    MainScore = this.mainScore,
                    IndicatorItems = this.indicatorItems,
                    AwardItems = this.awardItems
				};
			}
		}
}
