/*
 * Registers FileCache in Realm's default schema as soon as the module is loaded.
 */
using System.Runtime.CompilerServices;

internal class RealmModuleInitializer {
    [ModuleInitializer]
    public static void Initialize() {
        Realms.Schema.RealmSchema.AddDefaultTypes(new[] { typeof(QuasaNex.Droid.FileCache) });
    }
}
