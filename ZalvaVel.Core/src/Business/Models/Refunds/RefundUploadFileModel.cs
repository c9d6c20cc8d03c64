/*
 * Holds a file stream and its name, plus the blob storage base URL and token for uploading it.
 */
using System.IO;

namespace ZalvaVel.Core.Business.Models.Refunds
{
    public class RefundUploadFileModel
    {
        public string UrlBaseBlobStorage { get; set; }
        public string NameFile { get; set; }
        public string TokenBlobStorage { get; set; }
        public Stream File { get; set; }
    }
}
