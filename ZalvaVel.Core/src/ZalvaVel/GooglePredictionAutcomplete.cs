/*
 * Mirrors the JSON of a Google Places autocomplete reply, so property names keep its lowercase and
 * snake_case keys: the root holds a status and predictions, each with terms and matched substrings
 * that give offsets into the text.
 */
using System.Collections.Generic;

namespace ZalvaVel
{
    public class Prediction
    {
        public string description { get; set; }
        public string id { get; set; }
        public List<MatchedSubstring> matched_substrings { get; set; }
        public string place_id { get; set; }
        public string reference { get; set; }
        public List<Term> terms { get; set; }
        public List<string> types { get; set; }
    }

    public class GooglePredictionAutcomplete
    {
        public List<Prediction> predictions { get; set; }
        public string status { get; set; }
    }

    public class MatchedSubstring
    {
        public int length { get; set; }
        public int offset { get; set; }
    }

    public class Term
    {
        public int offset { get; set; }
        public string value { get; set; }
    }
}
