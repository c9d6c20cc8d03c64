/*
 * Fetches the vehicle plates and, when the list has items, makes sure a usable plate preference
 * exists. If the saved plate is empty or not among the fetched plates, the first fetched plate is
 * saved, but only when its coverage type is Insurance. The response is kept in a protected field
 * and returned unchanged whatever happens to the preference.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Sync
{
    public class AssistancePlatesViewModel : BaseResponseHandler<IEnumerable<VehicleItem>>
    {
        private readonly MobilityManager mobilityManager;
        private readonly PreferenceManager preferenceManager;

        /// <summary>
        /// Holds the most recent fetch result; it is overwritten on each load.
        /// </summary>
        protected BaseResponse<IEnumerable<VehicleItem>> Response;

        public AssistancePlatesViewModel()
        {
            mobilityManager = new MobilityManager();
            preferenceManager = new PreferenceManager();
        }

        protected override BaseResponse<IEnumerable<VehicleItem>> LoadInBackground()
        {
            Response = mobilityManager.FetchPlates();
            // Data is read only when no exception was reported, and the code relies on Data being
            // non-null in that case.
            if (Response.Exception == null && Response.Data.Any())
            {
                //Persisting first plate.
                VehicleItem firstPlate = Response.Data.First();
                string selectedPlate = preferenceManager.RetrievePlate();
                bool isSelectedPlatePresent = !string.IsNullOrEmpty(selectedPlate) &&
                                              Response.Data.Any(x => x.Plate == selectedPlate);
                // For example, a saved plate B with fetched plates [A, B] leaves the preference
                // unchanged. If the saved plate is C or empty and A is Insurance, A is saved. If A
                // has another coverage type, nothing is saved.
                if (!isSelectedPlatePresent)
                {
                    if (firstPlate.Type == PlateCoverageType.Insurance)
                    {
                        preferenceManager.SavePlate(firstPlate.Plate);
                    }
                }
            }

            return Response;
        }
    }
}
