/*
 * Converts a HealthMember into DOCUMENTNUMBER and DOCUMENTTYPE entries and passes them to the base
 * handler's SetAttributesToAxa under the HealthMember record type.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Core.Business.AXA
{
    public class HealthMemberHandler : BaseAxaHandler
    {
        public HealthMemberHandler(BaseDto value, AxaRecordType type) : base(value, type)
        {
        }
        protected override AxaRecordType AxaRecordType => AxaRecordType.HealthMember;

        protected override void SetAttributes(BaseDto dataToSend)
        {
            var colors = new Dictionary<string, string>();
            // Requires a HealthMember argument; any other type becomes null here and fails on the
            // following member access.
            HealthMember data = dataToSend as HealthMember;
            colors.Add("DOCUMENTNUMBER", data.DocumentNumber);
            colors.Add("DOCUMENTTYPE", data.DocumentType);
            this.SetAttributesToAxa(colors);
        }
    }
}
