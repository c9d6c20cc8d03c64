/*
 * Switches the Zendrive SDK's automatic drive detection on or off for the given context. Setup
 * initializes the SDK from its saved configuration when it is not yet set up; otherwise it sets
 * detection to AutoOn. DisableSDK sets detection to AutoOff. Results from these calls go to new
 * SetupOperationCallback instances, while this class's own OnCompletion only writes debug logs.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using ZalvaVel.Droid.Callbacks.ZenDrive;
using ZalvaVel.Droid.Activities.ZenDrive;
using Com.Zendrive.Sdk;
using Android.Hardware;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Widget;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Dtos;
using Newtonsoft.Json;
using ZalvaVel.Droid.Models.ZenDrive;

namespace ZalvaVel.Droid.Util.Platform
{
    public class ZendriveProvider : Java.Lang.Object, IZendriveOperationCallback
    {
        Context context;

        public ZendriveProvider(Context context)
        {
            this.context = context;
        }

        public void Setup()
        {
            // An SDK that is already set up skips initialization and just has detection turned
            // back on.
            if (!Com.Zendrive.Sdk.Zendrive.IsSDKSetup(context))
            {
                ZendriveProvider.InitializeZendriveSDK(context, new SetupOperationCallback());
            }
            else
            {
                Com.Zendrive.Sdk.Zendrive.SetZendriveDriveDetectionMode(context, ZendriveDriveDetectionMode.AutoOn,
                    new SetupOperationCallback());
            }
        }

        public void DisableSDK()
        {
            Com.Zendrive.Sdk.Zendrive.SetZendriveDriveDetectionMode(context, ZendriveDriveDetectionMode.AutoOff,
                new SetupOperationCallback());
        }

        public static void InitializeZendriveSDK(Context context, IZendriveOperationCallback setupCallback)
        {
            // The shared manager is fetched with the application context, so it does not hold on
            // to the context passed in.
            ZendriveManager zendrive_manager = ZendriveManager.GetSharedInstance(context.ApplicationContext);

            // Returns silently both when the SDK is already initialized and when no configuration
            // was saved; in either case setupCallback is never called.
            if (zendrive_manager.IsSdkInitialized())
                return;

            ZendriveConfiguration configuration = zendrive_manager.GetSavedConfiguration();
            if (configuration == null)
            {
                return;
            }

            zendrive_manager.InitializeZendriveSDK(configuration, setupCallback);
        }

        public void OnCompletion(ZendriveOperationResult result)
        {

            // Success and failure only choose between two ZenDriveStrings messages under one log
            // tag.
            if (result.IsSuccess)
            {
                Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.SDKDisabled);
            }
            else
            {
                Log.Debug("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.SDKNotDisabled);
            }
        }
    }
}
