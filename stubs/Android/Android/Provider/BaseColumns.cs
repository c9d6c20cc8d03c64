// Stand-in for android.provider.BaseColumns: the row id column.
namespace Android.Provider
{
    public static class BaseColumns
    {
        public const string Id = "_id";
        public const string Count = "_count";
    }
}
