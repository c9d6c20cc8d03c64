/*
 * Loads the family group and makes sure the stored selected member still belongs to it. After a
 * successful fetch it reads the saved member from PreferenceManager. If that member is missing or
 * not in the list, it saves the first member instead, then returns the fetched list unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.Sync
{
    public class FamilyGroupViewModel : BaseResponseHandler<IEnumerable<HealthMember>>
    {
        private readonly FamilyGroupManager familyGroupManager;
        private readonly PreferenceManager preferenceManager;

        public FamilyGroupViewModel()
        {
            familyGroupManager = new FamilyGroupManager();
            preferenceManager = new PreferenceManager();
        }

        protected override BaseResponse<IEnumerable<HealthMember>> LoadInBackground()
        {
            var result = familyGroupManager.FetchFamilyGroupAppointments();

            // First throws on an empty list, so a successful fetch must return at least one
            // member.
            if (result.Exception == null)
            {
                //Cuando se reinicia la app sin la preferencia guardada todo el tiempo se usara el primer miembro del grupo familiar
                var firstMember = result.Data.First();

                var selectedMember = preferenceManager.RetrieveFamilyMember();

                // Members are matched by DocumentNumber alone. For example, if "A1" is stored and
                // the list holds "B2" and "C3", "B2" is saved. If "C3" is stored, the stored
                // member is kept.
                if (selectedMember == null || selectedMember.DocumentNumber == null || !result.Data.Any(x=> x.DocumentNumber == selectedMember.DocumentNumber))
                {
                    preferenceManager.SaveFamilyMember(firstMember);
                }
            }

            return result;
        }
    }
}
