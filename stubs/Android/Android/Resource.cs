// Stand-in for Android.Resource, the platform's resource ids (android.R) that the app and the stand-in use.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int ListDivider = 0x01010214;
            public const int StateEnabled = 0x0101009e;
            public const int StatePressed = 0x010100a7;
            public const int StateSelected = 0x010100a1;
        }

        public sealed class Color
        {
            public const int Black = 0x0106000c;
            public const int Transparent = 0x01060000;
            public const int White = 0x0106000b;
        }

        public sealed class Id
        {
            public const int Button1 = 0x01020019;
            public const int Button2 = 0x0102001a;
            public const int Button3 = 0x0102001b;
            public const int Content = 0x01020002;
            public const int Home = 0x0102002c;
            public const int List = 0x0102000a;
            public const int Message = 0x0102000b;
            public const int Summary = 0x01020010;
            public const int Title = 0x01020016;
        }

        public sealed class String
        {
            public const int Cancel = 0x01040000;
            public const int Ok = 0x0104000a;
        }
    }
}
