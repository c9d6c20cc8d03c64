/*
 * Extracts the document type and number from a LoginResponse into a two-entry attribute dictionary
 * and passes it to SetAttributesToAxa, with the record type fixed to LoginResponse.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.AXA
{
    public class LoginResponseHandler : BaseAxaHandler
    {
        protected override AxaRecordType AxaRecordType => AxaRecordType.LoginResponse;

        public LoginResponseHandler(BaseDto value, AxaRecordType type) : base(value, type)
        {
        }
        protected override void SetAttributes(BaseDto dataToSend)
        {
            Dictionary<string, string> colors = new Dictionary<string, string>();
            // Only a LoginResponse works here; the as-cast turns anything else into null, which
            // then throws on member access.
            LoginResponse data = dataToSend as LoginResponse;
            colors.Add("DOCUMENTTYPE", data.DocumentType);
            colors.Add("DOCUMENTNUMBER", data.DocumentNumber);
            this.SetAttributesToAxa(colors);
        }
    }
}
