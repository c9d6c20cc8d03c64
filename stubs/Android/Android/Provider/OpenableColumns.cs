// Stand-in for android.provider.OpenableColumns: the columns of an openable document.
namespace Android.Provider
{
    public static class OpenableColumns
    {
        public const string DisplayName = "_display_name";
        public const string Size = "_size";
    }
}
