/*
 * Records the type and state of one sync as integers; LastSyncDate stays null when no sync time is
 * set.
 */
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class UserDataSyncState
    {
        public string Id{ get; set; }
        public int SyncType { get; set; }
        public int SyncState { get; set; }
        public DateTimeOffset? LastSyncDate { get; set; }
    }
}
