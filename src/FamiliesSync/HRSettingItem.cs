/*
 * Maps a SQLite row keyed by the string Item, which is not auto-incremented and must be unique per
 * row.
 */
using SQLite;

namespace FamiliesSync
{
    public class HRSettingItem
    {
        [PrimaryKey]
        public string Item { get; set; }
        public string Setting { get; set; }
    }
}
