namespace welveRo
{
    /// <summary>
    /// These are const, so their values are compiled into calling assemblies; changing one requires
    /// rebuilding those assemblies too.
    /// </summary>
    public class Common
    {
        public const string All = "All";
        public const string Conference = "Conference";
        public const string Server = "Server";
    }
}
