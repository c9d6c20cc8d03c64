/*
 * Carries the title, message, image, status text and list of service names shown for an assistance
 * status.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Assistance
{
    public class AssistanceStatusModel
    {
        public string Title { set; get; }
        public string Message { set; get; }
        public string ImageResource { set; get; }
        public string Status { get; set; }
        public IEnumerable<string> Services { get; set; }
    }
}
