/*
 * Holds one notification: its title and message, reception and due dates, a screen name with a
 * parameter id and type, and a pending flag. None of the properties rename JSON keys.
 */
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class BaseNotificationItem
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public DateTime ReceptionDate { get; set; }
        public DateTime DueDate { get; set; }
        public string Screen { get; set; }
        public string ParameterID { get; set; }
        public string ParameterType { get; set; }
        public bool Pending { get; set; }
    }
}
