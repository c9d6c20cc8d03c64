using Amazon;

namespace ZalvaVel.Core.Business.Constants
{
    /// <summary>
    /// AWS settings used for online inspection storage.
    /// </summary>
    public static class SimpleStorageServicesConstants
    {
        #region Constants

        #region SimpleStorageService

        /// <summary>
        /// Constant for AWS bucket name 
        /// </summary>
        public const string Bucketname = "YOUR_BUCKET_NAME";

        #endregion

        /// <summary>
        /// Constant for AWS S3 access key  
        /// </summary>
        public const string AwsAccessKeyId = "YOUR_AWS_ACCESS_KEY_ID";

        /// <summary>
        /// Constant for AWS S3 token secret key 
        /// </summary>
        public const string AwsSecretAccessKey = "YOUR_AWS_SECRET_ACCESS_KEY";

        /// <summary>
        /// Constant for specify the region where the pool is created [Cognito]
        /// </summary>
        public static RegionEndpoint RegionCognito = RegionEndpoint.USEast2;

        /// <summary>
        /// Constant for specify the region where the bucket are storage [Simple Storage Services]
        /// </summary>
        public static RegionEndpoint RegionS3 = RegionEndpoint.USEast1;

        #endregion
    }
}
