// Stand-in for com.zendrive.sdk.ZendriveErrorCode: why an SDK operation failed.
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveErrorCode", DoNotGenerateAcw = true)]
    public sealed class ZendriveErrorCode : Java.Lang.Object
    {
        readonly string name;

        ZendriveErrorCode(string name)
        {
            this.name = name;
        }

        public static readonly ZendriveErrorCode InvalidParams = new ZendriveErrorCode("INVALID_PARAMS");
        public static readonly ZendriveErrorCode SdkNotSetup = new ZendriveErrorCode("SDK_NOT_SETUP");

        public override string ToString() => name;
    }
}
