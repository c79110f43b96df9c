/*
 * Declares record classes that the SQLite library maps to tables: name rows, person rows, a
 * two-column PersonLiter row and master source rows, plus a plain Name holder that carries no
 * table attributes. NameRecord, PersonLiter and Person get keys that SQLite assigns on insert,
 * while MasterSource's key must be set by the caller. NameRecord formats itself as a display name.
 * The Person and MasterSource constructors start most of their text fields as empty strings, so
 * reading Length on those fields after construction does not meet null.
 */
using System;
using System.Linq;
using SQLite;
using System.Windows.Forms;
using System.Text;

namespace FamiliesSync
{
    /// <summary>
    /// NameRecord has no constructor, so its strings stay null until they are set. ToString reads
    /// Length on Prefix, GivenName, Surname and Title, so all four must be non-null whenever IDNX
    /// is non-zero.
    /// </summary>
    public class NameRecord
    {
        /// <summary>
        /// Because of AutoIncrement, SQLite fills this on insert; a newly constructed record holds
        /// 0 until then, and ToString treats 0 as an empty record.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int IDNX { get; set; }
        public int IDNR { get; set; }
        public int IDIR { get; set; }
        public string Surname { get; set; }
        public string SoundsLike { get; set; }
        public string GivenName { get; set; }
        public string Prefix { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The X suffix matches the renaming in SqliteToFdb.Convert, which maps the target column
        /// Order to OrderX when reading the SQLite file.
        /// </summary>
        public int OrderX { get; set; }

        /// <summary>
        /// Builds "Prefix GivenName SURNAME Title", skipping empty parts and adding a space only
        /// when something is already in the builder, so no leading or doubled spaces appear. For
        /// example, Prefix "", GivenName "Ann", Surname "Lee" and Title "Jr" give "Ann LEE Jr".
        /// </summary>
        public override string ToString ()
        {
	        // This returns before any string field is touched, so a record with null names and
	        // IDNX 0 still formats safely as "".
	        if (IDNX == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
	        if (Prefix.Length > 0)
            {
		        sb.Append(Prefix);
	        }

	        if (GivenName.Length > 0)
            {
		        if (sb.Length > 0)
                {
			        sb.Append(" ");
		        }
		        sb.Append(GivenName);
	        }

	        if (Surname.Length > 0)
            {
		        if (sb.Length > 0)
                {
			        sb.Append(" ");
		        }
		        // ToUpper without arguments uses the current culture's casing rules.
		        sb.Append(Surname.ToUpper());
	        }

	        if (Title.Length > 0)
            {
		        if (sb.Length > 0)
                {
			        sb.Append(" ");
		        }
		        sb.Append(Title);
	        }

	        return sb.ToString();
        }
    }

    /// <summary>
    /// Holds only its own auto-assigned key and an IDIR value.
    /// </summary>
    public class PersonLiter
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int ID { get; set; }
        public int IDIR { get; set; }
    }

    /// <summary>
    /// The nested enums are declarations only; Gender, Private and the other flags below are stored
    /// as plain bytes, not as enum-typed properties.
    /// </summary>
    public class Person
    {
        [SQLite.AutoIncrement, SQLite.PrimaryKey]
        public int ID { get; set; }
        public int IDIR { get; set; }
        public string FSID { get; set; }
        private string surname;
        public enum Privacy { NotPrivate, Private, Invisible }

        public enum GenderType { Male, Female, Unknown }

        public enum Action { Select, Edit, AddHusband, AddWife, AddFatherToHusband, AddMotherToHusband, AddFatherToWife, AddMotherToWife, AddChild, AddUnlinked }

        /// <summary>
        /// Backed by the private surname field, so the constructor's assignment to surname is what
        /// this property returns.
        /// </summary>
        public string  Surname { get { return surname; } set { surname = value; } }
        public string SoundsLike { get; set; }
        public string GivenName { get; set; }
        public string Prefix { get; set; }
        public string Title { get; set; }
        public byte Gender { get; set; }
        public int BirthSD { get; set; }
        public string BirthD { get; set; }
        public int IDLRBirth { get; set; }
        public int ChrisSD { get; set; }
        public string ChrisD { get; set; }
        public int IDLRChris { get; set; }
        public int DeathSD { get; set; }
        public string DeathD { get; set; }
        public int IDLRDeath { get; set; }
        public int BuriedSD { get; set; }
        public string BuriedD { get; set; }
        public int IDLRBuried { get; set; }
        public int Cremated { get; set; }
        public int IDARBirth { get; set; }
        public int IDARChris { get; set; }
        public int IDARDeath { get; set; }
        public int IDARBuried { get; set; }
        public string BirthNote { get; set; }
        public string ChrisNote { get; set; }
        public string DeathNote { get; set; }
        public string BuriedNote { get; set; }
        public string BaptismNote { get; set; }
        public string EndowNote { get; set; }
        public byte Living { get; set; }
        public int BaptismSD { get; set; }
        public string BaptismD { get; set; }
        public byte BaptismKind { get; set; }
        public int IDTRBaptism { get; set; }
        public byte LDSB { get; set; }
        public int EndowSD { get; set; }
        public string EndowD { get; set; }
        public int IDTREndow { get; set; }
        public byte LDSE { get; set; }
        public int ConfirmationSD { get; set; }
        public string ConfirmationD { get; set; }
        public int IDTRConfirmation { get; set; }
        public string ConfirmationNote { get; set; }
        public int InitiatorySD { get; set; }
        public string InitiatoryD { get; set; }
        public int IDTRInitiatory { get; set; }
        public string InitiatoryNote { get; set; }
        public int IDMRPref { get; set; }
        public int IDMRParents { get; set; }
        public int IDAR { get; set; }
        public string UserRef { get; set; }
        public string AncestralRef { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Named with an X suffix to match the mapping of the target column References to
        /// ReferencesX in SqliteToFdb.Convert.
        /// </summary>
        public string ReferencesX { get; set; }
        public string Medical { get; set; }
        public string DeathCause { get; set; }
        public byte PPCheck { get; set; }
        public int Added { get; set; }
        public string AddedTime { get; set; }
        public int Updated { get; set; }
        public string UpdatedTime { get; set; }
        public string IntelliShare { get; set; }
        public byte NeverMarried { get; set; }
        public string PPExclude { get; set; }
        public byte Private { get; set; }
        public string _ID { get; set; }
        public string _LIVING { get; set; }
        public string _USED { get; set; }

        /// <summary>
        /// Sets the name parts, all eight *Note fields, UserRef, AncestralRef, Notes, ReferencesX,
        /// Medical and DeathCause to "". FSID, SoundsLike, the date strings, AddedTime,
        /// UpdatedTime, IntelliShare, PPExclude and the underscore fields stay null.
        /// </summary>
        public Person()
        {
            surname = "";
            GivenName = "";
            Prefix = "";
            Title = "";
            BirthNote = "";
            ChrisNote = "";
            DeathNote = "";
            BuriedNote = "";
            BaptismNote = "";
            EndowNote = "";
            ConfirmationNote = "";
            InitiatoryNote = "";
            UserRef = "";
            AncestralRef = "";
            Notes = "";
            ReferencesX = "";
            Medical = "";
            DeathCause = "";
        }
    }

    /// <summary>
    /// IDSR is a primary key without AutoIncrement, so the caller must assign it, and two rows with
    /// the same IDSR cannot both be stored.
    /// </summary>
    public class MasterSource
    {
        [PrimaryKey]
        public int IDSR { get; set; }
        public int IDST { get; set; }
        public string SrcName { get; set; }
        public string SrcTitle { get; set; }
        public string SrcAuthor { get; set; }
        public string SrcPubl { get; set; }
        public string SrcText { get; set; }
        public string SrcNote { get; set; }
        public string SrcCallNum { get; set; }
        public int IDAR { get; set; }
        public int EnteredSD { get; set; }
        public string EnteredD { get; set; }
        public string FilingRef { get; set; }
        public byte Verified { get; set; }
        public byte Published { get; set; }
        public string SrcMPub { get; set; }
        public string SrcRollNum { get; set; }
        public string _ITALIC { get; set; }
        public string _PAREN { get; set; }

        /// <summary>
        /// Sets ten text fields to ""; EnteredD, _ITALIC and _PAREN stay null.
        /// </summary>
        public MasterSource()
        {
            SrcName = "";
            SrcTitle = "";
            SrcAuthor = "";
            SrcPubl = "";
            SrcText = "";
            SrcNote = "";
            SrcCallNum = "";
            FilingRef = "";
            SrcMPub = "";
            SrcRollNum = "";
        }
    }

    /// <summary>
    /// Has no attributes and no constructor, so all four strings start as null.
    /// </summary>
    public class Name
    {
        public string Surname { get; set; }
        public string GivenName { get; set; }
        public string Prefix { get; set; }
        public string Title { get; set; }
    }
}
