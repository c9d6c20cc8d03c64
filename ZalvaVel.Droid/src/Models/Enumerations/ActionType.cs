/*
 * Kinds of action to perform, such as starting an activity, opening web content, a dialog, a call
 * or a dynamic URL.
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
    public enum ActionType
    {
        Activity = 0,
        ActivityForResult = 1,
        Web = 2,
        Dialog = 3,
        Call = 4,
        StartApp = 5,
        ReportAProblem = 6,
        AppPlayStore = 7,
        Event = 8,
        SingleSingOn = 9,
        DynamicUrl = 10
    }
}
