/*
 * Plugin identity constants, plus the default suit name that seeds the suit list setting.
 */
namespace RedHoodModel
{
    public static class PluginInfo
    {
        public const string GUID = "example_dev.RedHoodModel";
        public const string NAME = "RedHoodModel";
        public const string DEFAULT_SUIT = "RedHood";
        public const string VERSION = "1.0.4";
    }
}
