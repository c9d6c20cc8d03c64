/*
 * Assembles a DiscountRateResponse from three parts, each defaulting to the output of another
 * builder: a DiscountRate, a TrimesterDiscount and the three-item list from
 * TrimesterItemBuilder.BuildList. The With methods replace a part and return the builder for
 * chaining.
 */
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
	public class DiscountRateResponseBuilder
	{
        /// <summary>
        /// Field initializers run once per builder instance, so each new
        /// DiscountRateResponseBuilder gets its own default objects.
        /// </summary>
        DiscountRate totalDiscount = new DiscountRateBuilder()
            .Build();

        TrimesterDiscount trimesterDiscount = new TrimesterDiscountBuilder()
            .Build();

        List<TrimesterItem> trimesterItems = new TrimesterItemBuilder()
            .BuildList();

        public DiscountRateResponseBuilder WithTotalDiscount(DiscountRate totalDiscount)
        {
            this.totalDiscount = totalDiscount;
            return this;
        }

        public DiscountRateResponseBuilder WithTrimesterDiscount(TrimesterDiscount trimesterDiscount)
        {
            this.trimesterDiscount = trimesterDiscount;
            return this;
        }

        public DiscountRateResponseBuilder WithTrimesterItems(List<TrimesterItem> trimesterItems)
        {
            this.trimesterItems = trimesterItems;
            return this;
        }

        /// <summary>
        /// The parts are assigned by reference, so responses built repeatedly from one builder
        /// share the same objects and the same list.
        /// </summary>
        public  DiscountRateResponse Build()
        {
            return new DiscountRateResponse
            {
                TotalDiscount = totalDiscount,
                TrimesterDiscount = trimesterDiscount,
                TrimesterItems = trimesterItems,
            };
        }

        
    }
}
