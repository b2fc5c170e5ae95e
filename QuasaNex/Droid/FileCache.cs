using Realms;

namespace QuasaNex.Droid
{
    /// <summary>
    /// One cached text kept by LocalIO.SetCache: its sign, the content and when it expires (seconds,
    /// Tool.GetTimeNow; 0 never).
    /// </summary>
    public class FileCache : RealmObject
    {
        public string sign { get; set; }
        public string content { get; set; }
        public double expiry { get; set; }
    }
}
