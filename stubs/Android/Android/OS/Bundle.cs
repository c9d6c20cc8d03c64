// Stand-in for android.os.Bundle: extras and saved state, kept in memory (see BaseBundle).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : BaseBundle, IParcelable
    {
        public static readonly Bundle Empty = new Bundle();

        public Bundle()
        {
        }

        public Bundle(Bundle b)
        {
            CopyFrom(b);
        }

        public Bundle(PersistableBundle b)
        {
            CopyFrom(b);
        }

        internal Bundle(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public void PutAll(Bundle bundle) => CopyFrom(bundle);
        public void PutFloat(string key, float value) => Write(key, value);
        public void PutBundle(string key, Bundle value) => Write(key, value);
        public Bundle GetBundle(string key) => Read<Bundle>(key, null);
        public void PutParcelable(string key, IParcelable value) => Write(key, value);
        public Java.Lang.Object GetParcelable(string key) => Read<IParcelable>(key, null) as Java.Lang.Object;
        public void PutParcelableArray(string key, IParcelable[] value) => Write(key, value);
        public void PutSerializable(string key, Java.IO.ISerializable value) => Write(key, value);
        public Java.IO.ISerializable GetSerializable(string key) => Read<Java.IO.ISerializable>(key, null);
        public void PutCharSequence(string key, Java.Lang.ICharSequence value) => Write(key, value);
        public Java.Lang.ICharSequence GetCharSequence(string key) => Read<Java.Lang.ICharSequence>(key, null);
        public void PutCharSequence(string key, string value) => Write(key, value == null ? null : new Java.Lang.String(value));

        public int DescribeContents() => 0;

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteValue(new Bundle(this));
        }
    }
}
