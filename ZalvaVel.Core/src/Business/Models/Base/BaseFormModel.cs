/*
 * Form models share the UserDocument held by the abstract BaseFormModel; the home assistance form
 * adds a risk string and the mobility form adds a plate.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Models.Base
{
    public abstract class BaseFormModel : BaseDto
    {
        public UserDocument Document { get; set; }
    }

    public class BaseHomeAssistanceFormModel : BaseFormModel
    {
        public string Risk { get; set; }
    }


    public class MobilityFormModel : BaseFormModel
    {
        public string Plate { get; set; }
    }
}
