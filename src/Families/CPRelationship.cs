/*
 * Maps a SQLite table row with an auto-incremented integer key and a text column.
 */
using SQLite;

namespace Families
{
    public class CPRelationship
    {
        [PrimaryKey, AutoIncrement]
        public int IDCP { get; set; }
        public string CPRelation { get; set; }
    }
}
