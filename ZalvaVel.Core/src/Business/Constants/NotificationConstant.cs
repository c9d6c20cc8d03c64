/*
 * Holds payload keys, some only one letter long, and one integer notification ID; keys are matched
 * exactly, so they must stay unchanged.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class NotificationConstant
    {
        public const string CustomData = "u";
        public const string Url = "l";
        public const string PagerNotification = "json";
        public const string Content = "title";
        public const string Header = "header";
        public const int VirtualAttentionNotification = 101742;
    }
}
