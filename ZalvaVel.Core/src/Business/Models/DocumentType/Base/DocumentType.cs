/*
 * An immutable triple of display name, value and SAPValue; each subclass supplies its own resource
 * strings.
 */
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Models.DocumentType.Base
{
    public class DocumentType
    {
        public string Name { get; private set; }

        public string Value { get; private set; }

        public string SAPValue { get; private set; }

        public DocumentType(string name, string value, string SAPValue)
        {
            Name = name;
            Value = value;
            // The parameter has the same name as the property, so this. is needed to assign the
            // property instead of the parameter.
            this.SAPValue = SAPValue;
        }
    }
}
