/*
 * Driving dashboard for the period between StartDate and EndDate: an overall behavior entry, one
 * behavior entry per day, and aggregate driving info. DrivingBehavior serves both the overall and
 * the daily entries, and each carries its own date string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ZenDriveService
{
    public class ZendriveDashboardResponse
    {
        [JsonProperty("comportamientoManejo")]
        public DrivingBehavior DrivingBehavior { get; set; }

        /// <summary>
        /// A missing comportamientoManejoDiario key leaves this list null rather than empty, so
        /// check it before iterating.
        /// </summary>
        [JsonProperty("comportamientoManejoDiario")]
        public List<DrivingBehavior> DailyDrivingBehavior { get; set; }

        [JsonProperty("informacion")]
        public DrivingInfo DrivingInfo { get; set; }

        [JsonProperty("fechaInicio")]
        public string StartDate { get; set; }

        [JsonProperty("fechaFin")]
        public string EndDate { get; set; }
    }

    public class DrivingBehavior
    {
        [JsonProperty("calificacionEvento")]
        public EventRating EventRating { get; set; }

        [JsonProperty("puntaje")]
        public ScoreRating ScoreRating { get; set; }

        [JsonProperty("fecha")]
        public string Date { get; set; }
    }

    public class DrivingInfo
    {
        /// <summary>
        /// Totals are kept as doubles with no rounding. For example, 5400 duration seconds is 1.5
        /// hours, and a distance of 12.5 km stays 12.5.
        /// </summary>
        [JsonProperty("duracionSegundos")]
        public double DurationSeconds { get; set; }

        [JsonProperty("distanciaKm")]
        public double DistanceKm { get; set; }

        /// <summary>
        /// The night and highway shares are stored as received, with no range check.
        /// </summary>
        [JsonProperty("fraccionConduccionNocturna")]
        public double NightDrivingFraction { get; set; }

        [JsonProperty("relacionCarretera")]
        public double HighwayRatio { get; set; }

        [JsonProperty("fechaInicioConduccion")]
        public string DriverStartDate { get; set; }

        [JsonProperty("recuentoViajes")]
        public int TripCount { get; set; }

        [JsonProperty("atributos")]
        public AttributesInfoDriving Attributes { get; set; }

        [JsonProperty("informacionDispositivo")]
        public List<DeviceInfoDriving> DeviceInfo { get; set; }
    }

    /// <summary>
    /// Five integer ratings, one per event kind: hard braking, hard turning, rapid acceleration,
    /// phone use and speeding.
    /// </summary>
    public class EventRating
    {
        [JsonProperty("calificacionFrenadoBrusco")]
        public int HardBrakeRating { get; set; }

        [JsonProperty("calificacionGiroBrusco")]
        public int HardTurnRating { get; set; }

        [JsonProperty("calificacionAcelaracionBrusca")]
        public int RapidAccelerationRating { get; set; }

        [JsonProperty("calificacionUsoTelefono")]
        public int PhoneUseRating { get; set; }

        [JsonProperty("calificacionExcesoVelocidad")]
        public int OverSpeedingRating { get; set; }
    }

    /// <summary>
    /// Wraps the single Zendrive score so it sits under puntaje inside each behavior entry.
    /// </summary>
    public class ScoreRating
    {
        [JsonProperty("puntajeZendrive")]
        public int ZendriveScore { get; set; }
    }
}
