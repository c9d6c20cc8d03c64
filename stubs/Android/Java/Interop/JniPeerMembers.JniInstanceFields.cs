// Stand-in for Java.Interop.JniPeerMembers.JniInstanceFields: a Java instance's fields keep what is set on
// them; an unset field reads as its default value.
using Android.Runtime;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public sealed class JniInstanceFields
        {
            readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members)
            {
                this.members = members;
            }

            static object Read(string encodedMember, IJavaPeerable self)
            {
                var instance = InstanceOf(self);
                return instance == null ? null : JniHandles.ReadField(instance.Fields, encodedMember);
            }

            static void Write(string encodedMember, IJavaPeerable self, object value)
            {
                var instance = InstanceOf(self);
                if (instance != null)
                    JniHandles.WriteField(instance.Fields, encodedMember, value);
            }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
            {
                return new JniObjectReference(JniHandles.NewRef(Read(encodedMember, self) as JavaInstance), JniObjectReferenceType.Local);
            }

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
            {
                Write(encodedMember, self, JniHandles.Get(value.Handle));
            }

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => JniHandles.ValueOr<bool>(Read(encodedMember, self));

            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Write(encodedMember, self, value);

            public void SetValue(string encodedMember, IJavaPeerable self, sbyte value) => Write(encodedMember, self, value);

            public void SetValue(string encodedMember, IJavaPeerable self, char value) => Write(encodedMember, self, value);

            public void SetValue(string encodedMember, IJavaPeerable self, short value) => Write(encodedMember, self, value);

            public int GetInt32Value(string encodedMember, IJavaPeerable self) => JniHandles.ValueOr<int>(Read(encodedMember, self));

            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Write(encodedMember, self, value);

            public long GetInt64Value(string encodedMember, IJavaPeerable self) => JniHandles.ValueOr<long>(Read(encodedMember, self));

            public void SetValue(string encodedMember, IJavaPeerable self, long value) => Write(encodedMember, self, value);

            public void SetValue(string encodedMember, IJavaPeerable self, float value) => Write(encodedMember, self, value);

            public void SetValue(string encodedMember, IJavaPeerable self, double value) => Write(encodedMember, self, value);
        }
    }
}
