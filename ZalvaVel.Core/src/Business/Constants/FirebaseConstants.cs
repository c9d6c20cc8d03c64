namespace ZalvaVel.Core.Business.Constants
{
    /// <summary>
    /// Names and settings for a second, named Firebase app used for online inspection, separate
    /// from the default app.
    /// </summary>
    public class FirebaseConstants
    {
        /// <summary>
        /// Key that defines the App in firebase initialization by default
        /// </summary>
        public const string DefaultFirebaseAppName = "[DEFAULT]";
        /// <summary>
        /// Key that defines the name of the Firebase app used for online inspection
        /// </summary>
        public const string FirebaseAppNameOnlineInspection = "OnlineInspection";

        /// <summary>
        /// Api key for android and ios online inspection
        /// </summary>
        public const string ApiKeyOnlineInspection = "YOUR_FIREBASE_API_KEY";

        /// <summary>
        /// Project id for android and ios online inspection
        /// </summary>
        public const string ProjectIdOnlineInspection = "YOUR_FIREBASE_PROJECT_ID";

        /// <summary>
        /// Application id for android and ios online inspection
        /// </summary>
        public const string ApplicationIdOnlineInspection = "YOUR_FIREBASE_APPLICATION_ID";

        /// <summary>
        /// Firebase Storage Url for android and ios online inspection
        /// </summary>
        public const string FirebaseStorageUrlOnlineInspection = "gs://online-inspection.example/VirtualInspectionVideo";

        /// <summary>
        /// Google service configuration file for iOS
        /// </summary>
        public const string InfoPlistRoute = "FirebaseStorage/GoogleService-Info-OnlineInspection.plist";
    }
}
