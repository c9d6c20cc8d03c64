/*
 * File chosen for a refund requirement; FileTypeImage is typed as object, so its content type is
 * not fixed here.
 */
namespace ZalvaVel.Core.Business.Models.Refunds
{
    public class RefundSelectedRequirement
    {
        public string FileSelected { get; set; }
        public string DocumentType { get; set; }
        public string FileName { get; set; }
        public object FileTypeImage { get; set; }   
    }
}
