/*
 * Fluent builder for RefundUploadFileModel objects. It carries the storage URL base, the file name
 * and the storage token, each replaceable through a With method that returns the builder, so one
 * chain can set all three before calling Build.
 */
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class RefundUploadFileModelBuilder
    {

        private string urlBaseBlobStorage = "http/blobstorage";
        private string nameFile = "nameFile12";
        private string tokenBlobStorage = "TokenValue123";

        public RefundUploadFileModelBuilder WithUrlBaseBlobStorage(string urlBaseBlobStorage)
        {
            this.urlBaseBlobStorage = urlBaseBlobStorage;
            return this;
        }

        public RefundUploadFileModelBuilder WithNameFile(string nameFile)
        {
            this.nameFile = nameFile;
            return this;
        }

        public RefundUploadFileModelBuilder WithTokenBlobStorage(string tokenBlobStorage)
        {
            this.tokenBlobStorage = tokenBlobStorage;
            return this;
        }

        /// <summary>
        /// Build copies the three strings into a new model without validating them, so empty or
        /// null values pass through unchanged.
        /// </summary>
        public RefundUploadFileModel Build()
        {
            return new RefundUploadFileModel
            {
                UrlBaseBlobStorage = urlBaseBlobStorage,
                NameFile = nameFile,
                TokenBlobStorage = tokenBlobStorage
            };
        }
    }
}
