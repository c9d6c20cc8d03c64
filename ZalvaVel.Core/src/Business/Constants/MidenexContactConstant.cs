/*
 * Holds two contact number strings, the first followed by a text query parameter.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public  class MidenexContactConstant
    {
        public const string PbsWhatsAppNumber = "570000000000/?text=EPS";
        public const string AssistanceNumber = "570000000001";
    }
}
