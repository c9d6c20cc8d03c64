/*
 * Builds the three selectable device sync periods as new BaseItem objects on each call, in the
 * order daily, weekly, monthly. The Id values are strings, so a consumer that needs a number must
 * parse them.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Factories
{
    public class SynchronizationPeriodFactory
    {
        public IEnumerable<BaseItem> CreateFactory()
        {
            var deviceSyncPeriods = new List<BaseItem>();
            deviceSyncPeriods.Add(new BaseItem
            {
                Id = "1",
                Title = SettingStrings.DailySync
            });
            deviceSyncPeriods.Add(new BaseItem
            {
                Id = "7",
                Title = SettingStrings.WeeklySync
            });
            deviceSyncPeriods.Add(new BaseItem
            {
                Id = "30",
                Title = SettingStrings.MonthlySync
            });
            return deviceSyncPeriods;
        }
    }
}
