using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// Dto para obtener el Scoring 
    /// </summary>
    public class HistoricalScoreResponse
    {
        /// <summary>
        /// Has no JSON attributes, so property names are the serialized names.
        /// </summary>
        public List<HistoricalScores> HistoricalScores { get; set; }

        public ConfigParams ConfigParams { get; set; }
    }

}
