/*
 * Content for a pre-home screen: per-platform images, text, two buttons, a view time given by
 * ViewTimeAmount and ViewTypeTime, and the continue-button content with its type.
 */
namespace ZalvaVel.Core.Business.Models.PreHomeView
{
    public class PreHomeModel
    {
        /// <summary>
        /// IsOff starts true and stays true until something sets it to false.
        /// </summary>
        public PreHomeModel()
        {
            IsOff = true;
        }

        public string AndroidImage { get; set; }

        public string IOSImage { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ContinueButton { get; set; }

        public string DismisButton { get; set; }

        public int ViewTimeAmount { get; set; }

        public int ViewTypeTime { get; set; }

        public string ContinueButtonContent { get; set; }

        public string ContinueButtonContentType { get; set; }

        public bool IsOff { get; set; }
    }
}
