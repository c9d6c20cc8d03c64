/*
 * Plain IWrapper holding account login data: DNI, document number, document type and password,
 * with no checks of its own.
 */
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Contracts.Common;

namespace ZalvaVel.Domain
{
    public class AccountWrapper : IWrapper
    {
        public string DNI { get; set; }
        public string DocumentNumber { get; set; }
        public DocumentType DocumentType { get; set; }
        public string Password { get; set; }
    }
}
