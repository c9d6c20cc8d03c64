/*
 * Holds header names, the Bearer word, a space and OK as static properties, which, unlike const
 * fields, cannot serve as switch case labels.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class CommonConstants
    {
        public static string Ok => "OK";

        public static string WhiteSpace => " ";

        public static string ApiVersion => "X-API-VERSION";

        public static string Authorization => "Authorization";

        public static string Bearer => "Bearer";

        public static string BlobType => "x-ms-blob-type";
    }
}
