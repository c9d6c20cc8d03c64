// Stand-in for com.zendrive.sdk.ZendriveBroadcastReceiver: the app's receiver of drive events. An intent
// carrying one of the events (extra "event" with the event's name and the info under "info") reaches the
// matching method; the stand-in SDK sends none by itself.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Zendrive.Sdk
{
    [Register("com/zendrive/sdk/ZendriveBroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class ZendriveBroadcastReceiver : BroadcastReceiver
    {
        protected ZendriveBroadcastReceiver()
        {
        }

        protected ZendriveBroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void OnReceive(Context context, Intent intent)
        {
            var info = intent.GetParcelableExtra("info");
            switch (intent.GetStringExtra("event")) {
            case "accident": OnAccident(context, info as AccidentInfo ?? new AccidentInfo()); break;
            case "drive_analyzed": OnDriveAnalyzed(context, info as AnalyzedDriveInfo ?? new AnalyzedDriveInfo()); break;
            case "drive_end": OnDriveEnd(context, info as EstimatedDriveInfo ?? new EstimatedDriveInfo()); break;
            case "drive_resume": OnDriveResume(context, info as DriveResumeInfo ?? new DriveResumeInfo()); break;
            case "drive_start": OnDriveStart(context, info as DriveStartInfo ?? new DriveStartInfo()); break;
            case "settings_changed": OnZendriveSettingsConfigChanged(context, intent.GetBooleanExtra("errors", false), intent.GetBooleanExtra("warnings", false)); break;
            }
        }

        public abstract void OnAccident(Context context, AccidentInfo accidentInfo);

        public abstract void OnDriveAnalyzed(Context context, AnalyzedDriveInfo analyzedDriveInfo);

        public abstract void OnDriveEnd(Context context, EstimatedDriveInfo estimatedDriveInfo);

        public abstract void OnDriveResume(Context context, DriveResumeInfo driveResumeInfo);

        public abstract void OnDriveStart(Context context, DriveStartInfo startInfo);

        public virtual void OnZendriveSettingsConfigChanged(Context context, bool errorsFound, bool warningsFound)
        {
        }
    }
}
