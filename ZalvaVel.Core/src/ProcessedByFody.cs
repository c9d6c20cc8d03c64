/*
 * Holds internal string constants naming the Fody and Realm weaver versions.
 */
using System.Runtime.Versioning;

internal class ProcessedByFody
{
    internal const string FodyVersion = "3.2.13.0";
    internal const string RealmWeaver = "3.2.1.0";
}
