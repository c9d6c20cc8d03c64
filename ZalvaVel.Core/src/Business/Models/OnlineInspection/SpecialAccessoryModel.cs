/*
 * Pairs a sequence of inspection accessories with one decimal Value; nothing here computes Value
 * from the accessories.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.OnlineInspection
{
    public class SpecialAccessoryModel
    {
        public IEnumerable<InspectionAccessory> Accessories { get; set; }
        public decimal Value { get; set; }
    }
}
