/*
 * Plain data for one service review: message, title, image bundle, service date and assistance
 * status, with no logic.
 */
using System;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core
{
    public class ReviewModel
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public string ImageBundle { get; set; }
        public DateTime ServiceDate { get; set; }
        public AssistanceStatusType Status { get; set; }
    }
}
