/*
 * Holds what an update prompt needs: a minimum version kept as text, screen title and description,
 * and a MustUpdate flag.
 */
namespace ZalvaVel.Core.Business.Models.AppUpdate
{
    public class AppUpdateModel
    {
        public string MinimumVersion { get; set; }

        public string ScreenTitle { get; set; }

        public string ScreenDescription { get; set; }

        public bool MustUpdate { get; set; }
    }
}
