/*
 * Maps a SQLite table row keyed by the auto-incremented IDER; Serializable also allows binary
 * serialization of instances.
 */
using System;
using SQLite;

namespace FamiliesSync
{
    [Serializable]
    public class Event
    {
        public enum SpecialEventType
        {
            /// <summary>
            /// None is set to -1 and Birth to 0, so Chris, Death and Buried follow implicitly as 1,
            /// 2 and 3.
            /// </summary>
            None = -1,
            Birth = 0,
            Chris,
            Death,
            Buried,
        }

        [PrimaryKey, AutoIncrement]
        public int IDER { get; set; }
        public int IDIR { get; set; }
        public int IDType { get; set; }
        public int IDET { get; set; }
        public int OrderX { get; set; }
        public int EventSD { get; set; }
        public string EventD { get; set; }
        public int IDLREvent { get; set; }
        public string Desc { get; set; }
        public int IDAR { get; set; }
        public string Description { get; set; }
    }
}
