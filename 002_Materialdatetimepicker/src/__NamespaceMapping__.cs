using System;

delegate int _JniMarshal_PPFFZL_I (IntPtr jnienv, IntPtr klass, float p0, float p1, bool p2, IntPtr p3);
delegate void _JniMarshal_PPLIIIZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3, bool p4);
delegate void _JniMarshal_PPLLZZIZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2, bool p3, int p4, bool p5);
