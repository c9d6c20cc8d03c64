/*
 * Builds PermissionZenDriveResponse, holding a document number and a permission flag. The document
 * number defaults to a sample letter-plus-digits string, and the flag defaults to true. Either can
 * be overridden by chained With calls before Build creates the response.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class PermissionZenDriveResponseBuilder
    {
        private string documentNumber = "C123456789";
        private bool zenDrivePermission = true;

        public PermissionZenDriveResponseBuilder WithDocumentNumber(string documentNumber)
        {
            this.documentNumber = documentNumber;
            return this;
        }

        public PermissionZenDriveResponseBuilder WithZenDrivePermission(bool zenDrivePermission)
        {
            this.zenDrivePermission = zenDrivePermission;
            return this;
        }

        public PermissionZenDriveResponse Build()
        {
            return new PermissionZenDriveResponse
            {
                DocumentNumber = documentNumber,
                ZenDrivePermission = zenDrivePermission
            };
        }
    }
}
