/*
 * Pager context whose type and intent are fixed at construction, plus a settable Data dictionary.
 * PagerSdkManager.OpenChat reads only Type and Intent when building the encounter context.
 */
using System.Collections.Generic;

namespace ZalvaVel.Droid.CustomComponents.Health
{
    public class PagerContextConfiguration : IPagerContextConfiguration
    {
        public string Type { get; private set; }
        public string Intent { get; private set; }
        public IDictionary<string, Java.Lang.Object> Data { get; set; }

        public PagerContextConfiguration(string type, string intent)
        {
            this.Type = type;
            this.Intent = intent;
        }
    }
}
