// Stand-in for Android.Resource, the platform's resource ids (android.R) that the app and the stand-in use.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Animation
        {
            public const int FadeIn = 0x010a0000;
            public const int FadeOut = 0x010a0001;
            public const int SlideInLeft = 0x010a0002;
            public const int SlideOutRight = 0x010a0003;
        }

        public sealed class Attribute
        {
            public const int ActionBarSize = 0x010102eb;
            public const int ListDivider = 0x01010214;
            public const int SelectableItemBackground = 0x0101030e;
            public const int StateChecked = 0x010100a0;
            public const int StateEnabled = 0x0101009e;
            public const int StatePressed = 0x010100a7;
            public const int StateSelected = 0x010100a1;
            public const int TextColorPrimary = 0x01010036;
        }

        public sealed class Color
        {
            public const int Black = 0x0106000c;
            public const int Transparent = 0x01060000;
            public const int White = 0x0106000b;
        }

        public sealed class Drawable
        {
            public const int IcDialogAlert = 0x01080027;
            public const int IcDialogInfo = 0x0108009b;
            public const int IcMenuCamera = 0x01080037;
        }

        public sealed class Id
        {
            public const int Button1 = 0x01020019;
            public const int Button2 = 0x0102001a;
            public const int Button3 = 0x0102001b;
            public const int Content = 0x01020002;
            public const int Empty = 0x01020004;
            public const int Home = 0x0102002c;
            public const int Icon = 0x01020006;
            public const int List = 0x0102000a;
            public const int Message = 0x0102000b;
            public const int Summary = 0x01020010;
            public const int Text1 = 0x01020014;
            public const int Text2 = 0x01020015;
            public const int Title = 0x01020016;
        }

        public sealed class Layout
        {
            public const int SelectDialogSingleChoice = 0x01090012;
            public const int SimpleDropDownItem1Line = 0x0109000a;
            public const int SimpleListItem1 = 0x01090003;
            public const int SimpleListItemSingleChoice = 0x01090011;
            public const int SimpleSpinnerDropDownItem = 0x01090009;
            public const int SimpleSpinnerItem = 0x01090008;
        }

        public sealed class String
        {
            public const int Cancel = 0x01040000;
            public const int No = 0x01040009;
            public const int Ok = 0x0104000a;
            public const int Yes = 0x01040013;
        }

        public sealed class Style
        {
            public const int ThemeDeviceDefaultLightDialog = 0x010301ab;
            public const int ThemeHoloLightDialog = 0x0103006f;
            public const int ThemeMaterialLightDialog = 0x010302e3;
        }
    }
}
