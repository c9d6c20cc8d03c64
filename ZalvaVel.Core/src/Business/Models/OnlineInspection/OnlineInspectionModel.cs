/*
 * Collects the person, contact and vehicle details for an online inspection request.
 * DocumentType.Base.DocumentType names the class in full, because a plain DocumentType here
 * resolves to the namespace of that name.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.DocumentType.Base;

namespace ZalvaVel.Core.Business.Models.OnlineInspection
{
    public class OnlineInspectionModel : BaseDto
    {
        public DocumentType.Base.DocumentType DocumentType { get; set; }
        public string DocumentNumber { get; set; }
        public string Plate { get; set; }
        public string Sequence { get; set; }
        public string PersonName { get; set; }
        public string Email { get; set; }
        public string Cellphone { get; set; }
        public string Vehicle { get; set; }
        public string DirectionType { get; set; }

        /// <summary>
        /// Starts with an empty document number and plate and no document type; the other strings
        /// stay null.
        /// </summary>
        public OnlineInspectionModel()
        {
            DocumentNumber = string.Empty;
            DocumentType = null;
            Plate = string.Empty;
        }
    }
}
