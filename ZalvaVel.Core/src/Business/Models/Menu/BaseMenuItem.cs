/*
 * Describes one menu entry: its text, color and image code. Flags gate the entry on being enabled,
 * on an internet connection, on sign-in, and on having family group or plate data.
 */
namespace ZalvaVel.Core.Business.Models.Menu
{
    public class BaseMenuItem
    {
        /// <summary>
        /// These defaults give an enabled entry that needs an internet connection and nothing else.
        /// EnableOnClick is not set here, so it starts false.
        /// </summary>
        public BaseMenuItem()
        {
            Enabled = true;
            RequireInternetConnection = true;
            RequireAuthentication = false;
            RequireFamilyGroup = false;
            RequirePlates = false;
            RequireHowDrivePlates = false;
            IsOff = false;
        }


        #region MenuItemProperties

        public string ID { get; set; }
        public bool Enabled { get; set; }
        public bool EnableOnClick { get; set; }
        public bool RequireInternetConnection { get; set; }
        public bool RequireAuthentication { get; set; }
        public bool RequireFamilyGroup { get; set; }
        public bool RequirePlates { get; set; }
        public bool RequireHowDrivePlates { get; set; }
        public bool IsOff { get; set; }
        public string DisableText { get; set; }
        public string DisableTitle { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ButtonTitle { get; set; }
        public string ImageHexColor { get; set; }

        #endregion

        #region MenuItemResources

        public string ImageCode { get; set; }

        #endregion
    }
}
