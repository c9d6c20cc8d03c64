/*
 * Holds fixed English messages for failures in remote family-group, assistance-plate,
 * assistance-service, elected-driver and drive-better operations. ErrorFetchingExpedientByPlate
 * ends with a colon and no trailing space, unlike the rest, so anything concatenated onto it
 * follows the colon directly.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class DebugConstants
    {
        public const string ErrorUpdatingFamilyGroup = "Error updating remote family group";
        public const string ErrorFetchingFamilyGroup = "Error fetching remote family group";
        public const string ErrorUpdatingAssistancePlates = "Error updating remote assistance plates";
        public const string ErrorFetchingAssistancePlates = "Error fetching remote assistance plates";
        public const string ErrorSavingAssistancePlates = "Error saving assistance plates to local storage";
        public const string ErrorCreatingAssistanceService = "Error creating assistance service";
        public const string ErrorFetchingMinimumHoursElectedDriver = "Error fetching minimum hours for driver elected service";
        public const string ErrorFetchingExpedientByPlate = "Error fetching expedient by plate:";
        public const string ErrorFetchingPlatesDriveBetter = "Error fetching plates drive better";
    }
}
