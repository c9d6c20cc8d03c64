/*
 * Describes one past assistance entry for display: the plate, the service date and hour as text, a
 * description, and an image with its hex color.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Models.Assistance
{
    public class HistoryAssistanceModel
    {
        public string Plate { get; set; }
        public string ServiceHour { get; set; }
        public string ServiceDate { get; set; }
        public string ServiceDescription { get; set; }
        public string Image { get; set; }
        public string ImageHexColor { get; set; }
    }
}
