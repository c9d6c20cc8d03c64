/*
 * Returns the synchronization periods built by SynchronizationPeriodFactory, wrapped in a
 * BaseResponse that holds either the items or the exception that was caught.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Models.Common;

using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Managers
{
    public class SettingsManager : BaseManager
    {
        private readonly SynchronizationPeriodFactory periodFactory;

        public SettingsManager()
        {
            periodFactory = new SynchronizationPeriodFactory();
        }

        public BaseResponse<IEnumerable<BaseItem>> FetchSynchronizationOptions()
        {
            BaseResponse<IEnumerable<BaseItem>> result = new BaseResponse<IEnumerable<BaseItem>>();

            try {
				// CreateFactory is called on every request. If it throws, the caller gets null
				// Data and the exception instead of an error.
				IEnumerable< BaseItem > periods = periodFactory.CreateFactory( );

                result.Data = periods;
                result.Exception = null;
            }
            catch(Exception ex) {
                result.Data = null;
                result.Exception = ex;
            }

            return result;
        }
    }
}
