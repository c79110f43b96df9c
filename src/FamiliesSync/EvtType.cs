/*
 * Maps a SQLite table row keyed by the auto-incremented IDET, holding a type name and three
 * integer Show columns.
 */
using SQLite;

namespace FamiliesSync
{
    public class EvtType
    {
        [PrimaryKey, AutoIncrement]
        public int IDET { get; set; }
        public string EventType { get; set; }
        public int ShowDate { get; set; }
        public int ShowDescription { get; set; }
        public int ShowPlace { get; set; }
    }
}
