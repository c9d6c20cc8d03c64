/*
 * Maps each medical test in a response to a presentation item that pairs every value with its
 * localized label. The item also gets an info message, which MessageHelper chooses from the
 * upper-cased result text.
 */
using ZalvaVel.Core.Business.Models.MedicalTest;
using ZalvaVel.Core.Resources;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Helpers
{
    public class ListHelper
    {
        readonly MessageHelper messageHelper;

        public ListHelper()
        {
            this.messageHelper = new MessageHelper();
        }

        public IEnumerable<MedicalTestPresentation> DataTestResponse(MedicalTestResponse medicalTestResponse)
        {
            // Select is lazy, so items are built only when the sequence is enumerated. A null
            // Result throws at that point, not here.
            return medicalTestResponse.MedicalTests.Select(x => new MedicalTestPresentation
            {
                TestTypeLabel = MedicalTestStrings.TestTypeLabel,
                TestType = x.ServiceDescription,
                InsuredLabel = MedicalTestStrings.InsuredLabel,
                LocationLabel = MedicalTestStrings.LocationLabel,
                Regional = x.Regional,
                DateLabel = MedicalTestStrings.DateLabel,
                ServiceDate = x.ServiceDate,
                OrderNumberLabel = MedicalTestStrings.OrderNumberLabel,
                OrderNumber = x.OrderNumber,
                ResultLabel = MedicalTestStrings.ResultLabel,
                Result = x.Result,
                Message = this.messageHelper.GetInfoMessageResultCovid(x.Result.ToUpper()),
                Consecutive = x.Consecutive
            });
        }
    }
}
