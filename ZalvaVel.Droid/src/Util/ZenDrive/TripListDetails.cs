/*
 * Keeps an in-memory list of drives copied from the SDK's DriveInfo. AddTrip appends a new entry,
 * and UpdateTrip replaces the entry with the matching drive ID.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.ZenDrive;

namespace ZalvaVel.Droid.Util.ZenDrive
{
    class TripListDetails
    {
        public readonly List<DriveInformation> TripList;

        public TripListDetails()
        {
            this.TripList = new List<DriveInformation>();
        }

        /*Adds a new trip*/
        public void AddTrip(Com.Zendrive.Sdk.DriveInfo driveInfo)
        {
            // DriveType holds the UserMode text when UserMode is set, and the text of the SDK
            // drive type otherwise.
            this.TripList.Add(new DriveInformation
            {
                DriveId = driveInfo.DriveId,
                StartTimeMillis = driveInfo.StartTimeMillis,
                EndTimeMillis = driveInfo.EndTimeMillis,
                DistanceMeters = driveInfo.DistanceMeters,
                DriveType = (driveInfo.UserMode!=null)? driveInfo.UserMode.ToString() : driveInfo.DriveType.ToString(),
                Waypoints = driveInfo.Waypoints,
                Events = driveInfo.Events
            });
        }

        /*Updates a previously added trip with new values*/
        public void UpdateTrip(Com.Zendrive.Sdk.DriveInfo driveInfo)
        {
            int indexOfTrip = -1;

            // Searches from the end, so the most recently added entry with the ID wins. For
            // example, with IDs [A, B, A], updating A replaces index 2. Entries with a null
            // DriveId are skipped.
            for (int i = this.TripList.Count - 1; i >= 0; i--)
            {
                if (this.TripList[i].DriveId != null && this.TripList[i].DriveId.Equals(driveInfo.DriveId))
                {
                    indexOfTrip = i;
                    break;
                }
            }

            // An unknown ID only logs an error, and the drive is not added to the list.
            if (indexOfTrip == -1)
            {
                Android.Util.Log.Error("ZendriveXamarinAndroidSDKDemo", ZenDriveStrings.UpdatingTripNotAddedEarlier);
                return;
            }

            // The entry is replaced by a new object built the same way as in AddTrip, so it keeps
            // its position in the list.
            this.TripList[indexOfTrip] = new DriveInformation
            {
                DriveId = driveInfo.DriveId,
                StartTimeMillis = driveInfo.StartTimeMillis,
                EndTimeMillis = driveInfo.EndTimeMillis,
                DistanceMeters = driveInfo.DistanceMeters,
                DriveType = (driveInfo.UserMode != null) ? driveInfo.UserMode.ToString() : driveInfo.DriveType.ToString(),
                Waypoints = driveInfo.Waypoints,
                Events = driveInfo.Events
            };
        }

    }
}
