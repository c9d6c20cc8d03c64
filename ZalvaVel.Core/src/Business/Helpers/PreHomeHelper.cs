/*
 * Stores a future moment in preferences and later reports whether the current time has passed it.
 * ViewTypeTime selects the unit: 1 means minutes, 2 hours and 3 days. For example, type 2 with
 * amount 3 saved at 10:00 stores 13:00. Any other type stores DateTime's default value, year 1, so
 * the later check returns true at once.
 */
using System;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.PreHomeView;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class PreHomeHelper
    {
        private readonly PreferenceManager preferenceManager;

        public PreHomeHelper()
        {
            preferenceManager = new PreferenceManager();
        }

        public void SavePreHomeDate (PreHomeModel preHomeModel)
        {
            var now = DateTime.Now;
            var preHomeDate = new DateTime();

            switch (preHomeModel.ViewTypeTime)
            {
                case 1:
                    preHomeDate = now.AddMinutes(preHomeModel.ViewTimeAmount);
                    break;
                case 2:
                    preHomeDate = now.AddHours(preHomeModel.ViewTimeAmount);
                    break;
                case 3:
                    preHomeDate = now.AddDays(preHomeModel.ViewTimeAmount);
                    break;
                default:
                    break;
            }

            preferenceManager.SavePreference(SharedKeys.PreHomeDateKey, preHomeDate);
        }

        public bool ValidatePreHomeViewRangeDate()
        {
            var preHomeDateFinish = preferenceManager.RetrievePreference<DateTime>(SharedKeys.PreHomeDateKey);
            // The comparison is strict, so at exactly the stored moment the result is still false.
            return DateTime.Now > preHomeDateFinish;
        }
    }
}
