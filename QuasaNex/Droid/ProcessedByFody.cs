/// <summary>
/// Records the Fody and Realm weaver versions as internal string constants.
/// </summary>
internal class ProcessedByFody
{
    internal const string FodyVersion = "2.2.0";
    internal const string RealmWeaver = "2.1.0.0";
}
