/*
 * Fixed pager context with type "triage" and intent "get_care".
 */
namespace ZalvaVel.Droid.CustomComponents.Health
{
    public class AvsPagerContextConfiguration : IPagerContextConfiguration
    {
        public string Type => "triage";

        public string Intent => "get_care";
    }
}
