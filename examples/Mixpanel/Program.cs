// Example of part 003 (MixpanelBinding): a call on each of its People and Group interfaces, which reaches the
// analytics service's stand-in (stubs/Android/Com/Mixpanel/JavaSide.cs); the service prints what it received.
// The binding leaves MixpanelAPI's getInstance, getPeople and getGroup unbound, so they are called through JNI.
using System;
using Android.App;
using Android.Runtime;
using Xam.Plugin.Mixpanel.Android.MPMetrics;

IntPtr mixpanelClass = JNIEnv.FindClass("com/mixpanel/android/mpmetrics/MixpanelAPI");
MixpanelAPI.IPeople people;
MixpanelAPI.IGroup group;
unsafe
{
    JValue* arguments = stackalloc JValue[2];
    arguments[0] = new JValue(new Application().Handle);
    arguments[1] = new JValue(JNIEnv.NewString("project-token"));
    IntPtr mixpanel = JNIEnv.CallStaticObjectMethod(mixpanelClass, JNIEnv.GetStaticMethodID(mixpanelClass, "getInstance",
        "(Landroid/content/Context;Ljava/lang/String;)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;"), arguments);
    people = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(JNIEnv.CallObjectMethod(mixpanel, JNIEnv.GetMethodID(mixpanelClass, "getPeople",
        "()Lcom/mixpanel/android/mpmetrics/MixpanelAPI$People;")), JniHandleOwnership.TransferLocalRef);
    arguments[0] = new JValue(JNIEnv.NewString("company"));
    arguments[1] = new JValue(new Java.Lang.String("ZalvaVel").Handle);
    group = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(JNIEnv.CallObjectMethod(mixpanel, JNIEnv.GetMethodID(mixpanelClass, "getGroup",
        "(Ljava/lang/String;Ljava/lang/Object;)Lcom/mixpanel/android/mpmetrics/MixpanelAPI$Group;"), arguments), JniHandleOwnership.TransferLocalRef);
}

people.TrackCharge(18000, null);
group.Set("plan", new Java.Lang.String("gold"));
