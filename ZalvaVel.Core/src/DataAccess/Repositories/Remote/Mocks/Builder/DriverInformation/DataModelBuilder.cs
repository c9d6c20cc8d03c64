/*
 * Builds a DataModel DTO from six fields. The With methods replace them one at a time and return
 * the builder for chaining, and Build copies the current values into a new object. Without any
 * With calls, the timestamp is default(DateTime), both titles are null, the discount is "0" and
 * both lists are empty.
 */
using ZalvaVel.Core.Business.Dtos;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation
{
	public class DataModelBuilder
	{
        private DateTime lastUpdate;
        private string discount = "0";
        private string headerTitle;
        private string footerTitle;
        /// <summary>
        /// These lists are created once per builder and passed by reference, so every DataModel
        /// built without WithUserInfo or WithComparisonInfo shares the same two list instances.
        /// </summary>
        private List<IndicatorUserModel> userInfo = new List<IndicatorUserModel>();
        private List<IndicatorComparisonModel> comparisonInfo = new List<IndicatorComparisonModel>();

        /// <summary>
        /// Stores the DateTime as given, with no time zone or range conversion.
        /// </summary>
        public DataModelBuilder WithLastUpdate(DateTime lastUpdate)
        {
            this.lastUpdate = lastUpdate;
            return this;
        }

        public DataModelBuilder WithDiscount(string discount)
        {
            this.discount = discount;
            return this;
        }

        public DataModelBuilder WithHeaderTitle(string headerTitle)
        {
            this.headerTitle = headerTitle;
            return this;
        }

        public DataModelBuilder WithFooterTitle(string footerTitle)
        {
            this.footerTitle = footerTitle;
            return this;
        }

        public DataModelBuilder WithUserInfo(List<IndicatorUserModel> userInfo)
        {
            this.userInfo = userInfo;
            return this;
        }

        public DataModelBuilder WithComparisonInfo(List<IndicatorComparisonModel> comparisonInfo)
        {
            this.comparisonInfo = comparisonInfo;
            return this;
        }

        
        public DataModel Build()
        {
            return new DataModel
            {
                LastUpdate = lastUpdate,
                Discount = discount,
                HeaderTitle = headerTitle,
                FooterTitle = footerTitle,
                UserInfo = userInfo,
                ComparisonInfo = comparisonInfo,
            };
        }
    }
}
