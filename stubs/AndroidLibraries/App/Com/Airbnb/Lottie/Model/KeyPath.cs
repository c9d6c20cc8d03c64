// Stand-in for com.airbnb.lottie.model.KeyPath: the path of layers a value callback applies to.
using Android.Runtime;

namespace Com.Airbnb.Lottie.Model
{
    [Register("com/airbnb/lottie/model/KeyPath", DoNotGenerateAcw = true)]
    public class KeyPath : Java.Lang.Object
    {
        public KeyPath(params string[] keys)
        {
            Keys = keys;
        }

        public string[] Keys { get; }

        public override string ToString() => "KeyPath{keys=" + string.Join(",", Keys) + "}";
    }
}
