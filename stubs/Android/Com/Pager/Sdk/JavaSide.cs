// Stand-in for the Java side of the telemedicine SDK that part 004 binds (com.pager.sdk), as far as the app
// drives it: setup succeeds; an auth code authenticates a session (an empty one fails), which stays the current
// session; the member's encounter is open once shown (it lives on the service, not in a session); showing an
// encounter or the history hands back the intent of the SDK's own screen, which is not part of the app; a push
// payload is read as JSON whose "type" names its kind (NEW_MESSAGE, ENCOUNTER_END).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
    internal static class JavaSide
    {
        const string Sdk = "com/pager/sdk/";
        const string Failed = "(Lcom/pager/sdk/PagerException;)V";

        static readonly string[] NotificationTypes = { "NEW_MESSAGE", "ENCOUNTER_END" };

        static JavaInstance currentSession, openEncounter;

        [ModuleInitializer]
        internal static void Register()
        {
            Implement("Pager", "setupWith.(Lcom/pager/sdk/PagerConfig;Lcom/pager/sdk/SetupCallback;)V", (self, args) =>
                JavaCode.CallBack(args[1], "onSuccess", "()V"));
            JavaCode.Implement(Sdk + "AuthenticationConfig", "createWithAuthCode.(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/AuthenticationConfig;", (self, args) =>
                With(JavaCode.New(Sdk + "AuthenticationConfig"), "authCode", JavaCode.String(args[0])));
            Implement("Pager", "authenticate.(Lcom/pager/sdk/AuthenticationConfig;Lcom/pager/sdk/AuthenticationCallback;)V", (self, args) => {
                if (string.IsNullOrEmpty(JniHandles.Get(args[0])?.Fields.GetValueOrDefault("authCode") as string)) {
                    JavaCode.CallBack(args[1], "onFailed", Failed, JavaCode.New(Sdk + "PagerException"));
                    return;
                }
                currentSession = JavaCode.New(Sdk + "PagerSession");
                JavaCode.CallBack(args[1], "onSuccess", "(Lcom/pager/sdk/PagerSession;)V", currentSession);
            });
            JavaCode.Implement(Sdk + "Pager", "getCurrentSession.()Lcom/pager/sdk/PagerSession;", (self, args) =>
                currentSession == null ? IntPtr.Zero : JavaCode.Ref(currentSession));

            Implement("PagerSession", "currentEncounter.(Lcom/pager/sdk/EncounterCallback;)V", (self, args) => {
                if (openEncounter != null)
                    JavaCode.CallBack(args[0], "onSuccess", "(Lcom/pager/sdk/Encounter;)V", openEncounter);
                else
                    JavaCode.CallBack(args[0], "onError", Failed, JavaCode.New(Sdk + "PagerException"));
            });
            Implement("PagerSession", "showEncounter.(Landroid/app/Activity;Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/RequestCallback;)V", (self, args) => {
                openEncounter = JavaCode.New(Sdk + "Encounter");
                openEncounter.Fields["context"] = JniHandles.Get(args[1]);
                JavaCode.CallBack(args[2], "onReady", "(Landroid/content/Intent;)V", Screen("presentation.encounter.EncounterActivity"));
            });
            Implement("PagerSession", "showEncounterHistory.(Landroid/app/Activity;Lcom/pager/sdk/RequestCallback;)V", (self, args) =>
                JavaCode.CallBack(args[1], "onReady", "(Landroid/content/Intent;)V", Screen("presentation.history.EncounterHistoryActivity")));
            JavaCode.Implement(Sdk + "Encounter", "encounterContext.()Lcom/pager/sdk/EncounterContext;", (self, args) =>
                self.Fields.GetValueOrDefault("context") is JavaInstance context ? JavaCode.Ref(context) : IntPtr.Zero);

            JavaCode.Implement(Sdk + "EncounterContext$Builder", "withType.(Ljava/lang/String;)Lcom/pager/sdk/EncounterContext$Builder;", (self, args) =>
                With(self, "type", JavaCode.String(args[0])));
            JavaCode.Implement(Sdk + "EncounterContext$Builder", "withIntent.(Ljava/lang/String;)Lcom/pager/sdk/EncounterContext$Builder;", (self, args) =>
                With(self, "intent", JavaCode.String(args[0])));
            JavaCode.Implement(Sdk + "EncounterContext$Builder", "build.()Lcom/pager/sdk/EncounterContext;", (self, args) => {
                var context = JavaCode.New(Sdk + "EncounterContext");
                context.Fields["type"] = self.Fields.GetValueOrDefault("type");
                context.Fields["intent"] = self.Fields.GetValueOrDefault("intent");
                return JavaCode.Ref(context);
            });
            JavaCode.Implement(Sdk + "EncounterContext", "intent.()Ljava/lang/String;", (self, args) =>
                JNIEnv.NewString(self.Fields.GetValueOrDefault("intent") as string));

            JavaCode.Implement(Sdk + "PagerMessage", "from.(Ljava/lang/String;)Lcom/pager/sdk/PagerNotification;", (self, args) => {
                using (var payload = JsonDocument.Parse(JavaCode.String(args[0])))
                    return With(JavaCode.New(Sdk + "PagerNotification"), "type",
                        payload.RootElement.TryGetProperty("type", out var type) ? type.GetString() : null);
            });
            JavaCode.Implement(Sdk + "PagerNotification", "invokeType.()Lcom/pager/sdk/PagerNotification$Type;", (self, args) =>
                NotificationTypes.Contains(self.Fields.GetValueOrDefault("type") as string)
                    ? JavaCode.Ref(JniHandles.ReadStaticObject(Sdk + "PagerNotification$Type", self.Fields["type"] + ".Lcom/pager/sdk/PagerNotification$Type;"))
                    : IntPtr.Zero);
        }

        static void Implement(string className, string encodedMember, Action<JavaInstance, IntPtr[]> body)
        {
            JavaCode.Implement(Sdk + className, encodedMember, (self, args) => {
                body(self, args);
                return IntPtr.Zero;
            });
        }

        static IntPtr With(JavaInstance instance, string field, string value)
        {
            instance.Fields[field] = value;
            return JavaCode.Ref(instance);
        }

        static Intent Screen(string activity) => new Intent().SetClassName(Application.Context.PackageName, "com.pager.sdk." + activity);
    }
}
