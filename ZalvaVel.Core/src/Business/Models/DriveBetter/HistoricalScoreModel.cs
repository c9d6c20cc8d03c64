/*
 * Takes the score list and config parameters from a HistoricalScoreResponse and can list each
 * score's month label in list order.
 */
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.DriveBetter
{
    public class HistoricalScoreModel
    {
        /// <summary>
        /// The response must not be null; the list is shared by reference with the response, not
        /// copied.
        /// </summary>
        public HistoricalScoreModel(HistoricalScoreResponse historicalScoreResponse)
        {
            this.HistoricalScores = historicalScoreResponse.HistoricalScores;
            this.ConfigParams = historicalScoreResponse.ConfigParams;
        }
        public List<HistoricalScores> HistoricalScores { get; set; }
        public ConfigParams ConfigParams { get; set; }

        List<string> months;

        /// <summary>
        /// Rebuilds the months field on each call and returns it, so repeated calls give a fresh
        /// list. A null HistoricalScores throws when the loop starts.
        /// </summary>
        public List<string> GetMonths()
        {
            months = new List<string>();

            foreach (var monthValues in HistoricalScores)
            {
                months.Add(monthValues.Month);
            }

            return months;
        }
    }
}
