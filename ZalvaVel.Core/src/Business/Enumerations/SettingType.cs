/*
 * Settings entries plus login states. Logged and NotLogged take the values of LoggedIn (9) and
 * LoggedOut (10), so each pair compares equal.
 */
using System;
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum SettingType
    {
        Tutorial,
        FAQ,
        ReportAProblem,
        Rate,
        UsagePolitics,
        PrivacyPolitics,
        Configuration,
        Localization,
        Version,
        LoggedIn,
        LoggedOut,
        Logged = LoggedIn,
        NotLogged = LoggedOut
    }
}
