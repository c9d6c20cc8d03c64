/*
 * Stands in for the remote account service with fixed answers keyed on the user id, so callers can
 * run their success, empty, error and exception paths without any request. RegisterDevice
 * deserializes a canned JSON string with Newtonsoft. The other two methods build results with the
 * mock builders, throw, or return null. Both fields are overwritten per call and keep only the
 * last canned value.
 */
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.AccountService;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Visitors;
using System;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Account;

using System.Linq;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class AccountRepositoryMock : IAccountRepository
    {
        /// <summary>
        /// Holds the list from the latest populated or empty FetchUserInfo case. The exception and
        /// default cases leave it as it was.
        /// </summary>
        private IEnumerable<AccountResponse> records;
        /// <summary>
        /// Starts empty and is replaced before every deserialization, so it never carries one
        /// call's answer into the next.
        /// </summary>
        private string responseString = string.Empty;

        public RegisterDeviceResponse RegisterDevice(RegisterDeviceRequest request)
        {
            // Three ids share the same success payload. Any other id, including null, falls to the
            // error payload.
            switch (request.UserId)
            {
                case "C98111001":
                    responseString = "{\"result\":true}";
                    break;

                case "C98111002":
                    responseString = "{\"result\":true}";
                    break;

                case "C98111003":
                    responseString = "{\"result\":true}";
                    break;

                default:
                    // Error-shaped JSON with a nested errors array and code 500. It goes through
                    // the same deserialization as the success text, so the error reaches the
                    // caller as a response object rather than a thrown exception.
                    responseString = "{\"error\":{\"errors\":[{\"domain\":\"insurer.example\",\"reason\":\"bad_field is not a valid value for Boolean.System.FormatException: String was not recognized as a valid Boolean.\r\n   at System.Boolean.Parse(String value)\r\n   at System.ComponentModel.BooleanConverter.ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)\", \"location\": \"Dortalin.Web.Services.Accounts.Controllers.AccountsController server: host01.example\",\"type\": \"System.FormatException\"}],\"code\": 500,\"message\": \"InternalServerError\"}}";
                    break;
            }

            return JsonConvert.DeserializeObject<RegisterDeviceResponse>(responseString);
        }

        public ChangePasswordResponse ChangePassword(ChangePasswordRequest changePasswordRequest)
        {
            // One id succeeds and one throws a bare Exception. Every other id returns null, so
            // callers of this mock must handle a null response.
            switch (changePasswordRequest.User)
            {
                case "C98111111":
                    return new ChangePasswordResponseBuilder()
                        .WithId("C98111111")
                        .WithIsChanged(true)
                        .WithMessage("Tu contraseña ha sido cambiada satisfactoriamente, intenta iniciar sesión con tu nueva contraseña")
                        .Build();
                case "C22334455":
                    throw new Exception();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each id covers one case: a single record, an empty record list (C000000), a
        /// ZalvaVelException (C11111111), or a DTO built with no records at all (default).
        /// </summary>
        public SalesforceDto FetchUserInfo(string userId, string accesToken)
        {
            switch (userId)
            {
                case "C98111111":
                    // Both populated cases wrap one built AccountResponse in a single-item list
                    // and differ only in contact data.
                    var record = new AccountResponseBuilder()
                    .WithName("Ana Torres")
                    .WithFullName("Ana Torres Gomez")
                    .WithPersonMobilePhone("5550100001")
                    .WithPersonEmail("ANATORRES@MAIL.EXAMPLE")
                    .WithGender("FEMENINO")
                    .Build();
                    records = new List<AccountResponse>() { record };
                    return new SalesforceDtoBuilder().WithRecords(records).Build();
                case "C43209598":
                    var record2 = new AccountResponseBuilder()
                    .WithName("Lucia")
                    .WithFullName("Lucia Rios")
                    .WithPersonMobilePhone("5550100002")
                    .WithPersonEmail("LUCIARIOS@MAIL.EXAMPLE")
                    .WithGender("FEMENINO")
                    .Build();
                    records = new List<AccountResponse>() { record2 };
                    return new SalesforceDtoBuilder().WithRecords(records).Build();
                case "C000000":
                    // Gives a non-null list with zero items, which differs from the default case,
                    // where WithRecords is never called.
                    records = Enumerable.Empty<AccountResponse>();
                    return new SalesforceDtoBuilder().WithRecords(records).Build();
                case "C11111111":
                    // Throws before records is touched, with the message taken from
                    // AccountStrings.
                    throw new ZalvaVelException(AccountStrings.EntityUserInformationNotValid);
                default:
                    return new SalesforceDtoBuilder().Build();
            }
        }
    }
}
