/*
 * Pairs a vehicle plate string with the PlateCoverageType value that goes with it.
 */
using System;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Dtos
{
    public class VehicleItem
    {
        public string Plate { get; set; }
        public PlateCoverageType Type { get; set; }
    } 

}
