/*
 * Runs whole transfers end to end. Each test builds a device SQLite file with Device and fills it
 * through Execute. It then calls form.Transfer and reads single rows of the written family file
 * back with Row. The constructor points the form at a temp folder whose ini file names a pictures
 * folder inside that same folder, and leaves the destination empty so each output lands beside its
 * input. xUnit builds a new instance for each test and calls Dispose after it, so every test
 * starts with a fresh form and folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FamiliesSync.Tests
{
    /// <summary>
    /// Transfers device files that the tests build, through Form1 as the program joins it to
    /// SqliteToFdb.Convert, and reads the family file it writes.
    /// </summary>
    public class TransferTests : IDisposable
    {
        /// <summary>
        /// The random name gives each test instance its own empty folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string pictures;
        private readonly Form1 form = new Form1();

        public TransferTests()
        {
            // Convert opens its template files from the working folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            pictures = Path.Combine(folder, "pictures");
            // The ini line below names this folder as the picture folder, and the assertions look
            // here for written pictures.
            Directory.CreateDirectory(pictures);
            File.WriteAllText(Path.Combine(folder, "Legacy.ini"), "DefaultPicturePath=" + pictures + "\n");
            form.settings.LegacyPath = folder;
            // With an empty destination, Transfer writes the output into the input's own folder.
            form.settings.DestinationPath = "";
            // The suffix goes between the input's name and ".fdb": family.sqlite gives "family
            // from phone.fdb".
            form.settings.FilenameSuffix = " from phone";
        }

        public void Dispose()
        {
            form.Dispose();
            // The recursive delete removes device files, outputs and pictures together.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Version7FileIsTransferredWithItsRowsAndPicture()
        {
            using (SQLiteConnection device = Device("family.sqlite", "7.0", "7"))
            {
                // John's notes hold tags, a tab and a bare newline, and his references hold an
                // apostrophe, so each translation can be seen below. Mary's empty strings check
                // the empty case.
                Execute(device, "INSERT INTO tblIR (IDIR, Surname, GivenName, Notes, ReferencesX, AddedTime) VALUES (1, 'Smith', 'John', ?, ?, '0.25'), (2, 'Brown', 'Mary', '', '', '')", "<b>Born</b>\tat home\nlater", "O'Brien's book");
                Execute(device, "INSERT INTO tblMR (IDMR, IDIRHusb, IDIRWife) VALUES (1, 1, 2)");
                Execute(device, "INSERT INTO tblER (IDER, IDIR, OrderX, [Desc]) VALUES (1, 1, 3, 'Farm')");
                Execute(device, "INSERT INTO tblHR (Item, Setting) VALUES ('GEDCOM_Notes', 'x')");
                // Images are stored as Base64 text. The second name climbs out of the picture
                // folder; the summary counts one error, the log names the failed picture, and
                // outside.png must not appear.
                Execute(device, "INSERT INTO tblBR (IDBR, IDBPPic, PicName, Image) VALUES (1, -1, 'photo.png', ?), (2, -1, '../outside.png', ?)", Picture(), Picture());
                // IDs 7 and 9 are expected back as 1,2, numbered again from one.
                Execute(device, "INSERT INTO tblHB (IDHB) VALUES (7), (9)");
                // 205 rows with IDs 1000 to 1204; the output is expected to keep 200 of them,
                // numbered 1 to 200.
                for (int n = 0; n < 205; n++)
                {
                    Execute(device, "INSERT INTO tblHL (IDHL) VALUES (?)", 1000 + n);
                }
            }

            // The two tblIR rows and the one tblMR row are counted; only photo.png counts as a new
            // picture.
            Assert.Equal("1 errors, 2 individuals, 1 families, 1 new pictures", form.Transfer(Path.Combine(folder, "family.sqlite")));
            string output = Path.Combine(folder, "family from phone.fdb");
            // Tags become «b» and «/b», a tab becomes «tab», and \n becomes \r\n. The text '0.25'
            // comes back as the double 0.25. ReferencesX on the device becomes [References], and
            // upper() makes the surname check ignore case.
            Assert.Equal(new object[] { "SMITH", "«b»Born«/b»«tab»at home\r\nlater", "O'Brien's book", 0.25 }, Row(output, "SELECT upper(Surname), Notes, [References], AddedTime FROM tblIR WHERE IDIR = 1"));
            // Empty strings stay empty, and an empty AddedTime becomes 0.0.
            Assert.Equal(new object[] { "", "", 0.0 }, Row(output, "SELECT Notes, [References], AddedTime FROM tblIR WHERE IDIR = 2"));
            // OrderX on the device becomes [Order].
            Assert.Equal(new object[] { 3, "Farm" }, Row(output, "SELECT [Order], [Desc] FROM tblER"));
            // The comparison yields the Int64 1 while the column value comes back as the Int32 2;
            // the types matter because Assert.Equal compares the boxed values.
            Assert.Equal(new object[] { 1L, 2 }, Row(output, "SELECT IDIRHusb = 1, IDIRWife FROM tblMR"));
            // An IDBPPic of -1 is expected to become 0 in a version 7 file.
            Assert.Equal(new object[] { 0, "photo.png" }, Row(output, "SELECT IDBPPic, PicName FROM tblBR WHERE IDBR = 1"));
            Assert.True(File.Exists(Path.Combine(pictures, "photo.png")));
            Assert.False(File.Exists(Path.Combine(folder, "outside.png")));
            // The count, min and max together show that exactly IDs 1 to 200 are kept.
            Assert.Equal(new object[] { 200L, 1L, 200L }, Row(output, "SELECT count(*), min(IDHL), max(IDHL) FROM tblHL"));
            Assert.Equal(new object[] { "1,2" }, Row(output, "SELECT group_concat(IDHB) FROM tblHB"));
            // The GEDCOM_Notes setting is expected to be dropped.
            Assert.Equal(new object[] { 0L }, Row(output, "SELECT count(*) FROM tblHR WHERE Item LIKE 'GEDCOM%'"));
            Assert.Contains("Failed to write new picture", Log());
        }

        [Fact]
        public void PicturesAreReadFromASeparateImagesTable()
        {
            // For this version, pictures come from the Images table through ImageId rather than
            // from tblBR.Image.
            using (SQLiteConnection device = Device("images.sqlite", "7.5", "7o"))
            {
                Execute(device, "CREATE TABLE Images (ImageId, Image)");
                // Here the image is raw bytes decoded from Base64, while the other tests store
                // Base64 text.
                Execute(device, "INSERT INTO Images (ImageId, Image) VALUES (4, ?)", System.Convert.FromBase64String(Picture()));
                Execute(device, "INSERT INTO tblBR (IDBR, IDBPPic, PicName, ImageId) VALUES (1, -1, 'kept.png', 4)");
            }

            Assert.Equal("0 errors, 0 individuals, 0 families, 1 new pictures", form.Transfer(Path.Combine(folder, "images.sqlite")));
            Assert.True(File.Exists(Path.Combine(pictures, "kept.png")));
        }

        [Fact]
        public void Version8FindsOrAddsItsPictureFolderRowAndALaterTransferStartsAfresh()
        {
            // The media folder under the Personal folder, written with a forward slash. The
            // [fs122] setting is expected to equal this once its tag is replaced; the two files
            // below write the tag in different letter cases.
            string media = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Legacy Family Tree") + "/Media";
            // The picture names are refused, so nothing is written under the home folder; the
            // rows still point at the picture folder's tblBP row.
            using (SQLiteConnection device = Device("found.sqlite", "8.0", "8"))
            {
                Execute(device, "INSERT INTO tblHR (Item, Setting) VALUES ('[fs122]', '[mydocslftpath]/Media')");
                // tblBP already holds the media folder as IDBP 3, so the picture row is expected
                // to point at 3.
                Execute(device, "INSERT INTO tblBP (IDBP, PicPath) VALUES (1, '/elsewhere'), (3, ?)", media);
                Execute(device, "INSERT INTO tblBR (IDBR, IDBPPic, PicName, Image) VALUES (1, -1, '../x.png', ?)", Picture());
            }
            using (SQLiteConnection device = Device("missing.sqlite", "8.0", "8"))
            {
                Execute(device, "INSERT INTO tblHR (Item, Setting) VALUES ('[fs122]', '[MyDocsLFTPath]/Media')");
                // Only /elsewhere exists, so a new tblBP row, IDBP 2, holding the media path is
                // expected.
                Execute(device, "INSERT INTO tblBP (IDBP, PicPath) VALUES (1, '/elsewhere')");
                Execute(device, "INSERT INTO tblBR (IDBR, IDBPPic, PicName, Image) VALUES (1, -1, '../x.png', ?)", Picture());
            }
            // A version 7 file that is transferred after the version 8 ones.
            using (SQLiteConnection device = Device("later.sqlite", "7.4", "7"))
            {
                Execute(device, "INSERT INTO tblBR (IDBR, IDBPPic, PicName, Image) VALUES (1, -1, 'later.png', ?)", Picture());
            }

            // The ../x.png picture is refused and counted as the one error, yet the row's IDBPPic
            // still becomes 3.
            Assert.Equal("1 errors, 0 individuals, 0 families, 0 new pictures", form.Transfer(Path.Combine(folder, "found.sqlite")));
            Assert.Equal(new object[] { 3 }, Row(Path.Combine(folder, "found from phone.fdb"), "SELECT IDBPPic FROM tblBR"));
            form.Transfer(Path.Combine(folder, "missing.sqlite"));
            Assert.Equal(new object[] { 2, media }, Row(Path.Combine(folder, "missing from phone.fdb"), "SELECT IDBPPic, PicPath FROM tblBR JOIN tblBP ON IDBP = IDBPPic"));
            // A version 8 transfer runs just before the version 7 one, so the last check shows
            // that the later transfer still gets IDBPPic 0.
            form.Transfer(Path.Combine(folder, "found.sqlite"));
            Assert.Equal("0 errors, 0 individuals, 0 families, 1 new pictures", form.Transfer(Path.Combine(folder, "later.sqlite")));
            Assert.Equal(new object[] { 0 }, Row(Path.Combine(folder, "later from phone.fdb"), "SELECT IDBPPic FROM tblBR"));
        }

        [Fact]
        public void GedcomDerivedAndUnsupportedFilesAreRefused()
        {
            // No rows are added, so each device connection is closed at once.
            Device("gedcom.sqlite", "7.5", "GED7").Dispose();
            Device("old.sqlite", "5.0", "5").Dispose();

            // Transfer returns the thrown message as its result and also writes it to the log.
            Assert.Equal("This file originated from a GEDCOM file and cannot be transferred to Legacy", form.Transfer(Path.Combine(folder, "gedcom.sqlite")));
            Assert.Equal("Unsupported file version 5", form.Transfer(Path.Combine(folder, "old.sqlite")));
            Assert.Contains("Unsupported file version 5", Log());
        }

        [Fact]
        public void CancelEndsTheTransfer()
        {
            Device("cancel.sqlite", "7.0", "7").Dispose();
            // Showing the form makes the Cancel button visible, which PerformClick needs before it
            // raises Click.
            form.Show();
            // Controls are found by name, searching child controls, because the form's fields are
            // private.
            Control status = form.Controls.Find("statusLabel", true)[0];
            Button cancel = (Button)form.Controls.Find("cancelButton", true)[0];
            // Transfer clears the cancel flag before converting. Any status change during the
            // conversion then clicks Cancel, which sets the flag that SetLabelAction and
            // UpdateProgress return.
            status.TextChanged += (sender, e) => cancel.PerformClick();

            Assert.Equal("Transfer was cancelled by user", form.Transfer(Path.Combine(folder, "cancel.sqlite")));
        }

        /// <summary>
        /// A device file holds the tables that the transfer reads, with the row classes' columns
        /// where there are row classes, and the LegacyVer and Version settings.
        /// </summary>
        private SQLiteConnection Device(string name, string legacyVersion, string version)
        {
            // The device file is made in the test folder and returned open; each caller disposes
            // it before transferring.
            SQLiteConnection device = new SQLiteConnection("Data Source=" + Path.Combine(folder, name));
            device.Open();
            foreach (Type rowClass in new[] { typeof(Person), typeof(Event), typeof(HRSettingItem) })
            {
                string table = rowClass == typeof(Person) ? "tblIR" : rowClass == typeof(Event) ? "tblER" : "tblHR";
                // The public property names of the row classes become untyped columns of tblIR,
                // tblER and tblHR. The other tables get only the columns the tests use.
                Execute(device, "CREATE TABLE " + table + " (" + string.Join(", ", rowClass.GetProperties().Select(p => "[" + p.Name + "]")) + ")");
            }
            Execute(device, "CREATE TABLE tblBP (IDBP, PicPath); CREATE TABLE tblBR (IDBR, IDBPPic, PicName, Image, ImageId); CREATE TABLE tblMR (IDMR, IDIRHusb, IDIRWife); CREATE TABLE tblHL (IDHL); CREATE TABLE tblHB (IDHB)");
            // These two settings pick how the file is treated, as the version and refusal tests
            // show.
            Execute(device, "INSERT INTO tblHR (Item, Setting) VALUES ('LegacyVer', ?), ('Version', ?)", legacyVersion, version);
            return device;
        }

        /// <summary>
        /// Binds the values, in order, to the ? placeholders through unnamed parameters.
        /// </summary>
        private static void Execute(SQLiteConnection connection, string sql, params object[] values)
        {
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    SQLiteParameter parameter = command.CreateParameter();
                    parameter.Value = value;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first row of the query on the output file, and fails the test if there is
        /// none. Values keep the provider's types, so expectations write 1L for Int64 and plain
        /// numbers for Int32.
        /// </summary>
        private static object[] Row(string file, string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                using (SQLiteDataReader reader = new SQLiteCommand(sql, connection).ExecuteReader())
                {
                    Assert.True(reader.Read());
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    return values;
                }
            }
        }

        /// <summary>
        /// A 2x2 PNG as Base64 text, stored as text in tblBR.Image or decoded to bytes for the
        /// Images table.
        /// </summary>
        private static string Picture()
        {
            using (Bitmap bitmap = new Bitmap(2, 2))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return System.Convert.ToBase64String(stream.ToArray());
            }
        }

        private string Log()
        {
            // The log box is read by name, because it is a private field.
            return form.Controls.Find("logTextBox", true)[0].Text;
        }
    }
}
