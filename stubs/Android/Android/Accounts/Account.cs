// Stand-in for android.accounts.Account: an account's name and type.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Accounts
{
    [Register("android/accounts/Account", DoNotGenerateAcw = true)]
    public class Account : Java.Lang.Object, IParcelable
    {
        public Account(string name, string type)
        {
            if (string.IsNullOrEmpty(name))
                throw new Java.Lang.IllegalArgumentException("the name must not be empty: " + name);
            if (string.IsNullOrEmpty(type))
                throw new Java.Lang.IllegalArgumentException("the type must not be empty: " + type);
            Name = name;
            Type = type;
        }

        protected Account(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public string Name { get; }
        public string Type { get; }

        public override bool Equals(object obj) => obj is Account o && o.Name == Name && o.Type == Type;

        public override int GetHashCode() => (Name + "\n" + Type).GetHashCode();

        public override string ToString() => "Account {name=" + Name + ", type=" + Type + "}";

        public int DescribeContents() => 0;

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(Name);
            dest.WriteString(Type);
        }
    }
}
