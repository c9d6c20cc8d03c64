// Stand-in for the RemindersMethod values (Android.Provider.RemindersMethod).
namespace Android.Provider
{
    public enum RemindersMethod
    {
        Default = 0,
        Alert = 1,
        Email = 2,
    }
}
