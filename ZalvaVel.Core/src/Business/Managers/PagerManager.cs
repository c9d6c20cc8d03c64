/*
 * Turns an error code reported by a pager component into an exception returned inside a response,
 * after sending a custom attribute describing the error. The supplied IPagerError maps codes to
 * category strings, and the category picks the exception. The surrounding catch moves that
 * exception into the response, so mapped and unmapped codes alike come back rather than being
 * thrown.
 */
using System;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
    public class PagerManager : BaseManager
    {
        /// <summary>
        /// Gets the error data.
        /// </summary>
        /// <returns>The error.</returns>
        /// <param name="errorCode">The error code.</param>
        /// <param name="pagerError">Pager error implementation.</param>
        /// <param name="exceptionMessage">An exception message.</param>
        public BaseResponse<object> GetErrorData(string errorCode, IPagerError pagerError, string exceptionMessage)
        {
            var response = new BaseResponse<object>();
            // The map comes from the caller's implementation on each call; a code absent from it
            // leaves message empty, which matches no case and falls to the unexpected-error path.
            var mapper = pagerError.MapErrorCode(errorCode);
            var message = string.Empty;
            if (mapper.ContainsKey(errorCode))
            {
                message = mapper[errorCode];
            }

            try
            {
                switch (message)
                {
                    case "0":
                        // No Internet
                        AxaHelper.SendCustomAttribute("VIRTULATTENTIONSDKERROR", CommonStrings.NoInternetConnection);
                        throw new NoInternetConnectionException();

                    case "1":
                        // Session expired
                        AxaHelper.SendCustomAttribute("VIRTULATTENTIONSDKERROR", CommonStrings.ExpiredSessionError);
                        throw new ExpiredSessionException();

                    case "2":
                        // Gps Permissions not granted
                        AxaHelper.SendCustomAttribute("VIRTULATTENTIONSDKERROR", PermissionStrings.LocationPermissionNotGranted);
                        throw new LocationException(PermissionStrings.LocationPermissionNotGranted);

                    // For this category the caller's message is sent and thrown as given.
                    case "4":
                        AxaHelper.SendCustomAttribute("VIRTULATTENTIONSDKERROR", exceptionMessage);
                        throw new Exception(exceptionMessage);
                }

                // A missing message is synthesized from the code, so code 17 gives
                // VIRTUALATTENTIONUNKNOWNERROR : 17 and the attribute below is not blank.
                if (string.IsNullOrEmpty(exceptionMessage))
                {
                    exceptionMessage = string.Format("{0} : {1}", "VIRTUALATTENTIONUNKNOWNERROR", errorCode);
                }

                AxaHelper.SendCustomAttribute("VIRTULATTENTIONSDKERROR", string.Format("{0} - {1}", errorCode, exceptionMessage));
                throw new UnexpectedException();
            }
            catch (Exception exception)
            {
                // Every path through the try ends in a throw, so this catch runs on each call and
                // Data is never set.
                response.Exception = exception;
            }

            return response;
        }
    }
}
