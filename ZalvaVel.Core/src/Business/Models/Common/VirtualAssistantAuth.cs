/*
 * Holds Seus, a redirect value and a millisecond count for the virtual assistant.
 */
namespace ZalvaVel.Core.Business.Models.Common
{
    public class VirtualAssistantAuth
    {
        public string Seus { get; set; }
        public string Redirect { get; set; }
        public int Milliseconds { get; set; }
    }
}
