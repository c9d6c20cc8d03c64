// Stand-in for com.zendrive.sdk.ZendriveOperationResult: success, or an error code and message.
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveOperationResult", DoNotGenerateAcw = true)]
    public sealed class ZendriveOperationResult : Java.Lang.Object
    {
        ZendriveOperationResult(ZendriveErrorCode errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        public bool IsSuccess => ErrorCode == null;

        public ZendriveErrorCode ErrorCode { get; }

        public string ErrorMessage { get; }

        public static ZendriveOperationResult CreateSuccess() => new ZendriveOperationResult(null, null);

        public static ZendriveOperationResult CreateError(ZendriveErrorCode errorCode, string errorMessage) => new ZendriveOperationResult(errorCode, errorMessage);
    }
}
