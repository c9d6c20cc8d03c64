/*
 * Holds one position report: a local timestamp as text, an id, a description, a unit id, a
 * position list of doubles and a location as text. The lower-case property names match JSON keys
 * directly.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class ScopeResponse
    {
        public string localTimestamp { get; set; }
        public string id { get; set; }
        public string description { get; set; }
        public string unitId { get; set; }
        public List<double> position { get; set; }
        public string location { get; set; }

    }

}
