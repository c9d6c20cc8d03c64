using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// Punto de acceso
    /// </summary>
    public class AccessPoint
    {
        /// <summary>
        /// Refers to Location, while GeometryGeo uses Location2 for its latitude and longitude
        /// pair.
        /// </summary>
        public Location location { get; set; }
        public List<string> travel_modes { get; set; }
    }

    /// <summary>
    /// Dto para Geolocalización, respuesta de Latitud Longitud
    /// </summary>
    public class Location2
    {
        /// <summary>
        /// Coordinates are doubles here, not the strings used by GeolocationResponse.
        /// </summary>
        public double lat { get; set; }
        public double lng { get; set; }
    }

    /// <summary>
    /// Dto para Geolocalización, respuesta de Geometria
    /// </summary>
    public class GeometryGeo
    {
        public List<AccessPoint> access_points { get; set; }
        public Location2 location { get; set; }
    }

    /// <summary>
    /// Dto para Geolocalización, respuesta de Horario de atención
    /// </summary>
    public class Close
    {
        /// <summary>
        /// Close and Open have identical shapes and are kept as separate types, one for each end of
        /// a Period.
        /// </summary>
        public int day { get; set; }
        public string time { get; set; }
    }

    /// <summary>
    /// Dto para Geolocalización, respuesta de Horario de atención
    /// </summary>
    public class Open
    {
        public int day { get; set; }
        public string time { get; set; }
    }

    /// <summary>
    /// Dto para Geolocalización, respuesta de Horario de atención
    /// </summary>
    public class Period
    {
        public Close close { get; set; }
        public Open open { get; set; }
    }

    /// <summary>
    /// Dto para Geolocalización, respuesta de Horario de atención
    /// </summary>
    public class OpeningHours
    {
        /// <summary>
        /// The periods and weekday_text lists are null when the JSON leaves them out.
        /// </summary>
        public bool open_now { get; set; }
        public List<Period> periods { get; set; }
        public List<string> weekday_text { get; set; }
    }

    /// <summary>
    /// Dto para Geolocalización, respuesta de Aspecto 
    /// </summary>
    public class Aspect
    {
        /// <summary>
        /// The rating is an int, so a fractional value in the JSON would not bind to it.
        /// </summary>
        public int rating { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// Dto para Geolocalización, respuesta Resultado 
    /// </summary>
    public class GeocodedPlaceJSONClass
    {
        /// <summary>
        /// The item type is object because the element shape is never declared.
        /// </summary>
        public List<object> html_attributions { get; set; }
        public ResultGeo result { get; set; }
        public string status { get; set; }
    }
}
