/*
 * Keys naming layout states; StateLayoutBase maps each key to one child view and shows only that
 * key's view.
 */
namespace ZalvaVel.Droid.Utilities.StateLayout.Const
{
    public static class State
    {
        public static readonly string Content = "content";
        public static readonly string Progress = "progress";
        public static readonly string Offline = "offline";
        public static readonly string Empty = "empty";
        public static readonly string Confirmation = "confirmation";
    }
}
