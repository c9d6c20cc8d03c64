/*
 * Builds the onboarding pages as a new list on each call: two TutorialItem entries, SaveTime then
 * SelfManagement. Each has a localized title and description, a blue title color, and an image
 * resource name.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories
{
    public class TutorialFactory
    {
        /// <summary>
        /// Entries are returned in the order they are added, so a new page goes at the position
        /// where it should appear, with its own TutorialType.
        /// </summary>
        public IEnumerable<TutorialItem> CreateFactory()
        {
            var tutorials = new List<TutorialItem>();
            tutorials.Add(new TutorialItem
            {
                Type = TutorialType.SaveTime,
                Title = IntroStrings.IntroSaveTimeTitle,
                TitleHexColor=CommonColors.Blue,
                Description = IntroStrings.IntroSaveTimeContent,
                DefaultImageName = "ic_onboarding_one"
            });
            tutorials.Add(new TutorialItem
            {
                Type = TutorialType.SelfManagement,
                Title = IntroStrings.IntroSelfManagementTitle,
                TitleHexColor=CommonColors.Blue,
                Description = IntroStrings.IntroSelfManagementContent,
                DefaultImageName = "ic_onboarding_three"
            });
            return tutorials;
        }
    }
}
