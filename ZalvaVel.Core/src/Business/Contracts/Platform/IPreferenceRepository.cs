/*
 * Key-based preference storage: any object can be saved under a string key and read back as a
 * requested type, with separate helpers for booleans.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface IPreferenceRepository
    {
        void SavePreference(object objectToSave, string prefKey);

        void RemovePreference(string prefKey);

        T RetrievePreference<T>(string prefKey);

        bool RetrieveBoolPreference(string prefKey);

        void SaveBoolPreferences(bool initialValue, string prefKey);

        void ClearCityFilter();
    }
}
