/*
 * Models a car indicator payload. CarDataContainer holds a CarDataModel, which carries an error
 * string, a plate, a plate id and a DataModel. DataModel adds a discount, header and footer titles
 * and two indicator lists. IndicatorUserModel rows keep their values as strings, while
 * IndicatorComparisonModel rows hold integer community, user and maximum values.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class CarDataContainer
    {
        public CarDataModel car { get; set; }
    }

    public class CarDataModel
    {
        /// <summary>
        /// Error and Data are independent properties, and nothing here requires that only one of
        /// them is set.
        /// </summary>
        public string Error { get; set; }

        public DataModel Data { get; set; }

        public string Plate { get; set; }

        public string PlateId { get; set; }
    }

    public class DataModel
    {
        public DateTime LastUpdate { get; set; }

        public string Discount { get; set; }

        public string HeaderTitle { get; set; }

        public string FooterTitle { get; set; }

        public List<IndicatorUserModel> UserInfo { get; set; }

        public List<IndicatorComparisonModel> ComparisonInfo { get; set; }
    }

    public class IndicatorComparisonModel
    {
        public string Description { get; set; }

        public int ComunityValue { get; set; }

        public int UserValue { get; set; }

        public int MaxValue { get; set; }
    }

    public class IndicatorUserModel
    {
        public string Description { get; set; }

        public string ID { get; set; }

        public string Value { get; set; }
    }
}
