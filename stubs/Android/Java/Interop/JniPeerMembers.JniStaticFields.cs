// Stand-in for Java.Interop.JniPeerMembers.JniStaticFields: a class's static fields keep what is set on
// them; an unset field reads as its default value, except constants of the class's own type (see JniHandles).
using Android.Runtime;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            object Read(string encodedMember) => JniHandles.ReadField(JniHandles.StaticFields(members.JniPeerTypeName), encodedMember);

            void Write(string encodedMember, object value) => JniHandles.WriteField(JniHandles.StaticFields(members.JniPeerTypeName), encodedMember, value);

            public JniObjectReference GetObjectValue(string encodedMember)
            {
                var instance = JniHandles.ReadStaticObject(members.JniPeerTypeName, encodedMember);
                return new JniObjectReference(JniHandles.NewRef(instance), JniObjectReferenceType.Local);
            }

            public void SetValue(string encodedMember, JniObjectReference value)
            {
                Write(encodedMember, JniHandles.Get(value.Handle));
            }

            public void SetValue(string encodedMember, bool value) => Write(encodedMember, value);

            public void SetValue(string encodedMember, sbyte value) => Write(encodedMember, value);

            public void SetValue(string encodedMember, char value) => Write(encodedMember, value);

            public void SetValue(string encodedMember, short value) => Write(encodedMember, value);

            public int GetInt32Value(string encodedMember) => JniHandles.ValueOr<int>(Read(encodedMember));

            public void SetValue(string encodedMember, int value) => Write(encodedMember, value);

            public void SetValue(string encodedMember, long value) => Write(encodedMember, value);

            public void SetValue(string encodedMember, float value) => Write(encodedMember, value);

            public void SetValue(string encodedMember, double value) => Write(encodedMember, value);
        }
    }
}
