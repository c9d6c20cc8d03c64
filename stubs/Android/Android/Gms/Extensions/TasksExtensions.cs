// Stand-in for the Play services extensions namespace one file imports (nothing of it is used).
namespace Android.Gms.Extensions
{
    internal static class TasksExtensions
    {
    }
}
