// Stand-in for android.os.Parcel: values written in order and read back in the same order.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public class Parcel : Java.Lang.Object
    {
        readonly List<object> values = new List<object>();
        int position;

        Parcel()
        {
        }

        protected Parcel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal void WriteValue(object value) => values.Add(value);

        T Next<T>()
        {
            if (position >= values.Count)
                return default(T);
            var value = values[position++];
            return value is T t ? t : default(T);
        }

        public void WriteString(string val) => values.Add(val);
        public string ReadString() => Next<string>();
        public void WriteInt(int val) => values.Add(val);
        public int ReadInt() => Next<int>();
        public void WriteLong(long val) => values.Add(val);
        public long ReadLong() => Next<long>();
        public void WriteDouble(double val) => values.Add(val);
        public double ReadDouble() => Next<double>();
        public void WriteByte(sbyte val) => values.Add(val);
        public sbyte ReadByte() => Next<sbyte>();
        public void WriteStringList(IList<string> val) => values.Add(val == null ? null : new List<string>(val));
        public IList<string> CreateStringArrayList() => Next<IList<string>>();
        public void WriteParcelable(IParcelable p, [GeneratedEnum] ParcelableWriteFlags parcelableFlags) => values.Add(p);
        public Java.Lang.Object ReadParcelable(Java.Lang.ClassLoader loader) => Next<IParcelable>() as Java.Lang.Object;
    }
}
