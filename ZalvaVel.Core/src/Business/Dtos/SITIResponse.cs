/*
 * Wraps a SITI reply in a success flag, a message and a SITIData payload, which holds a status
 * plus neighborhood, address, commune, department, dane and city fields, each suffixed with 1.
 */
namespace ZalvaVel.Core.Business.Dtos
{
    public class SITIResponse
    {
        public string message { get; set; }
        public SITIData data { get; set; }
        public bool success { get; set; }
    }

    public class SITIData
    {
        public string status { get; set; }
        public string neighborhood1 { get; set; }
        public string address1 { get; set; }
        public string commune1 { get; set; }
        public string department1 { get; set; }
        public string dane1 { get; set; }
        public string city1 { get; set; }
    }
}
