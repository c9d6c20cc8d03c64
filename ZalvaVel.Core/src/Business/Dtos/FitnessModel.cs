/*
 * Pairs a Person, whose only field is the account id, with the list of FitnessActivity records
 * sent for that person.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class FitnessModel
    {
        [JsonProperty("persona")]
        public Person AccountData { get; set; }

        [JsonProperty("actividades")]
        public List<FitnessActivity> FitnessActivities { get; set; }

    }


    public class Person
    {
        [JsonProperty("dniPersona")]
        public string AccountId { get; set; }
    }

}
