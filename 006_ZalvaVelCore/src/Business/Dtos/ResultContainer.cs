namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// One match of a HERE geocoder view.
    /// </summary>
    public class ResultContainer
    {
        public double Relevance { get; set; }
        public string MatchLevel { get; set; }
        public MatchQuality MatchQuality { get; set; }
        public LocationContainer Location { get; set; }
    }
}
