// Stand-in for com.zendrive.sdk.ZendriveDriverAttributes: the driver's alias and service level.
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveDriverAttributes", DoNotGenerateAcw = true)]
    public sealed class ZendriveDriverAttributes : Java.Lang.Object
    {
        public string Alias { get; set; }

        public ServiceLevel Level { get; private set; }

        public void SetServiceLevel(ServiceLevel level) => Level = level;

        [Register("com/zendrive/sdk/ZendriveDriverAttributes$ServiceLevel", DoNotGenerateAcw = true)]
        public sealed class ServiceLevel : Java.Lang.Object
        {
            readonly string name;

            ServiceLevel(string name)
            {
                this.name = name;
            }

            public static readonly ServiceLevel LevelDefault = new ServiceLevel("LEVEL_DEFAULT");
            public static readonly ServiceLevel Level1 = new ServiceLevel("LEVEL_1");

            public override string ToString() => name;
        }
    }
}
