/*
 * Represents a received push notification whose reception date is kept as text.
 */
using System;

namespace ZalvaVel.Core.Business.Models.Common
{
    public class PushNotification
    {
        public string Id { get; set; }
        public string ReceptionDate { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Data { get; set; }

        public PushNotification()
        {
        }

        /// <summary>
        /// The "g" format writes the current culture's short date and time. Id stays unset.
        /// </summary>
        public PushNotification(DateTime receptionDate, string title, string message, string data)
        {
            ReceptionDate = receptionDate.ToString("g");
            Title = title;
            Message = message;
            Data = data;
        }
    }
}
