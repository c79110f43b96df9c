/*
 * Copies a SQLite database into a Jet database file. Convert reads version settings from the
 * SQLite table tblHR, picks a matching template file and copies it over the output path. For each
 * table listed in that template, it reads every SQLite row of the same name and inserts it with a
 * built INSERT statement. Per-run state (counters, the picture folder, its tblBP row key and the
 * cancel flag) lives in static fields that Convert resets at its start and that all instances
 * share. Progress and cancellation go through Form1.SetLabelAction and the updateProgress
 * delegate. Inline pictures from tblBR rows are written out as image files, and Convert returns a
 * summary of errors, individuals, families and pictures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FamiliesSync
{
    public class SqliteToFdb
    {
        private int idHL = 1;
        /// <summary>
        /// Folder where inline pictures are saved and whose path is stored in tblBP. It is set
        /// before any table is copied, and is replaced by the first non-empty tblBP PicPath only if
        /// it is still null or empty at that point.
        /// </summary>
        private static string picPath;
        /// <summary>
        /// Key of the tblBP row that holds picPath; 0 means not yet known. Its value at the moment
        /// a tblBR inline-picture row is converted is what that row's IDBPPic receives.
        /// </summary>
        private static int idBP;
        private static Form1 form1;
        private static int individuals;
        private static int families;
        private static int okPictures;
        /// <summary>
        /// Counts read, picture and insert failures; none of these stops the conversion, they are
        /// only logged and counted.
        /// </summary>
        private static int errors;
        /// <summary>
        /// True when the SQLite file has an Images table, which decides where inline picture bytes
        /// are read from.
        /// </summary>
        private static bool separateImageTable;

        public SqliteToFdb()
        {
        }

        /// <summary>
        /// Resolves both paths to full form and adds a trailing separator to the base, so a sibling
        /// folder sharing a prefix does not match. For example, base C:\Pics becomes C:\Pics\,
        /// which rejects C:\Pics2\a.jpg. The path C:\Pics\..\x.jpg resolves to C:\x.jpg and is also
        /// rejected. An empty folder means the current directory, and the comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        private static bool cancelled = false;

        /// <summary>
        /// Overwrites outputFile with a template that must exist under its bare file name relative
        /// to the working directory. Returns a summary string, or throws when the file came from
        /// GEDCOM, when its version has no template, when any table fails outside the per-row
        /// handlers, or when the user cancels. The SQLite connection is closed in every case.
        /// </summary>
        public static string Convert(Form1 f1, string inputFile, string outputFile, UpdateProgressDelegate updateProgress)
        {
            // All static state is cleared here because it survives from any earlier call.
            cancelled = false;
            form1 = f1;
            individuals = families = okPictures = errors = 0;
            picPath = null;
            idBP = 0;

            if (form1.settings.Tracing)
            {
                form1.LogMessage("Converting file " + inputFile);
            }

            System.Data.SQLite.SQLiteConnection sqliteConn = new System.Data.SQLite.SQLiteConnection("Data Source=" + inputFile + ";Version=3");
            sqliteConn.Open();

            try
            {
                System.Data.SQLite.SQLiteCommand sqliteCommand = new System.Data.SQLite.SQLiteCommand("SELECT Setting FROM tblHR WHERE Item = 'Version'", sqliteConn);
                string version = (string)sqliteCommand.ExecuteScalar();
                // A Version setting beginning with GED stops the conversion before any output file
                // is created.
                if (version.StartsWith("GED"))
                {
                    throw new Exception("This file originated from a GEDCOM file and cannot be transferred to Legacy");
                }

                sqliteCommand = new System.Data.SQLite.SQLiteCommand("SELECT Setting FROM tblHR WHERE Item = 'LegacyVer'", sqliteConn);
                string legacyVersion = (string)sqliteCommand.ExecuteScalar();

                sqliteCommand = new System.Data.SQLite.SQLiteCommand("SELECT Setting FROM tblHR WHERE Item = 'Version'", sqliteConn);
                string fileVersion = (string)sqliteCommand.ExecuteScalar();

                // The LegacyVer prefixes 6.0, 7.0 and 7.4 are tested before the Version value
                // "7o", so "7o" only selects its template when LegacyVer starts with none of
                // those. For example, LegacyVer "7.5.1" with Version "7o" gives new7-5o.fdb, while
                // LegacyVer "7.4.2" with Version "7o" gives new7-4.fdb.
                string fdbTemplate;
                if (legacyVersion.StartsWith("6.0"))
                {
                    fdbTemplate = "new6-0.fdb";
                }
                else if (legacyVersion.StartsWith("7.0"))
                {
                    fdbTemplate = "new7-0.fdb";
                }
                else if (legacyVersion.StartsWith("7.4"))
                {
                    fdbTemplate = "new7-4.fdb";
                }
                else if (fileVersion == "7o")
                {
                    fdbTemplate = "new7-5o.fdb";
                }
                else if (legacyVersion.StartsWith("7.5"))
                {
                    fdbTemplate = "new7-5.fdb";
                }
                else if (legacyVersion.StartsWith("8.0"))
                {
                    fdbTemplate = "new8-0.fdb";
                }
                else
                {
                    throw new Exception("Unsupported file version " + fileVersion);
                }

                // Version 8 files keep the picture folder in tblHR under the item '[fs122]'. When
                // that item is absent, a fixed subfolder of the user's Personal documents folder
                // is used; otherwise the [MyDocsLFTPath] placeholder is replaced, ignoring case,
                // with the matching documents path. Other versions take the folder from a Form1
                // user setting.
                if (version[0] == '8')
                {
                    sqliteCommand = new System.Data.SQLite.SQLiteCommand("SELECT Setting FROM tblHR WHERE Item = '[fs122]'", sqliteConn);
                    string path = (string)sqliteCommand.ExecuteScalar();
                    if (path == null)
                    {
                        picPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Legacy Family Tree\Media");
                    }
                    else
                    {
                        picPath = FdbToSqlite.Replace(path, "[MyDocsLFTPath]", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Legacy Family Tree"), StringComparison.InvariantCultureIgnoreCase);
                    }
                }
                else
                {
                    picPath = form1.GetUserSetting(form1.DefaultPicturePath);
                }

                // Overwrites any existing output file, so the result contains only the template's
                // contents plus the rows inserted below.
                File.Copy(fdbTemplate, outputFile, true);

                using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + outputFile + "; Persist Security Info=False;"))
                {
                    if (form1.settings.Tracing)
                    {
                        form1.LogMessage("Creating file " + outputFile);
                    }

                    connection.Open();

                    // Index 3 of the OLE DB Tables restrictions is the table type, so only
                    // ordinary tables are listed, not views or system tables.
                    string[] restrictions = new string[4];
                    restrictions[3] = "Table";
                    DataTable schemaTable = connection.GetSchema("Tables", restrictions);

                    try
                    {
                        // This probe query throws when the SQLite file has no Images table, which
                        // sends control to the catch and sets separateImageTable to false.
                        System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("SELECT * FROM Images LIMIT 1", sqliteConn);
                        System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Close();
                        separateImageTable = true;
                    }
                    catch (Exception)
                    {
                        separateImageTable = false;
                    }

                    // The loop is driven by the template's tables, not by the SQLite file's. Each
                    // template table must also exist in SQLite, or the SELECT below throws and
                    // ends the whole conversion.
                    for (int n = 0; n < schemaTable.Rows.Count; n++)
                    {
                        // Column 2 of a Tables schema row is TABLE_NAME.
                        string tableName = schemaTable.Rows[n][2].ToString();

                        // See if the user wants to quit.
                        cancelled = form1.SetLabelAction(string.Format("Converting {0} from SqLite: {1}", Path.GetFileNameWithoutExtension(inputFile), tableName));
                        if (cancelled)
                        {
                            break;
                        }

                        // TableDirect with SchemaOnly returns just the column metadata; ColumnName
                        // and DataType from it drive the mapping below.
                        OleDbCommand selectCommand = new OleDbCommand(tableName, connection);
                        selectCommand.CommandType = CommandType.TableDirect;
                        DataTable columnSchema;
                        using (OleDbDataReader reader = selectCommand.ExecuteReader(CommandBehavior.SchemaOnly))
                        {
                            columnSchema = reader.GetSchemaTable();
                        }

                        // Column 3 of a Columns schema row is COLUMN_NAME. Defaults are stored
                        // under the renamed keys OrderX and ReferencesX for the Order and
                        // References columns.
                        DataTable defaultTable = connection.GetSchema("Columns");
                        DataRow[] defaultRow = defaultTable.Select("[TABLE_NAME]='" + tableName + "'");
                        Dictionary<string, object> defaultValues = new Dictionary<string, object>();
                        foreach (var rr in defaultRow)
                        {
                            string col = (string)rr.ItemArray[3];
                            if (col == "Order") col = "OrderX";
                            if (col == "References") col = "ReferencesX";
                            defaultValues.Add(col, rr["COLUMN_DEFAULT"]);
                        }

                        OleDbCommand insert = connection.CreateCommand();
                        try
                        {
                            insert.CommandType = CommandType.Text;
                            Dictionary<string, DbType> types = new Dictionary<string, DbType>();
                            Dictionary<string, string> fieldMap = new Dictionary<string, string>();  // key=sqliteName, value=fdbName
                            Dictionary<string, Type> dotNetTypes = new Dictionary<string, Type>();    // key=fdbName
                            // Any column type other than int, short, byte or double is treated as
                            // a string. dotNetTypes later decides how each value is written into
                            // the SQL text.
                            foreach (DataRow dr in columnSchema.Rows)
                            {
                                string fdbName = (string)dr["ColumnName"];
                                Type type = (Type)dr["DataType"];
                                dotNetTypes[fdbName] = type;
                                DbType dbType = DbType.String;
                                if (type == typeof(int)) dbType = DbType.Int32;
                                else if (type == typeof(short)) dbType = DbType.Int16;
                                else if (type == typeof(byte)) dbType = DbType.Byte;
                                else if (type == typeof(double)) dbType = DbType.Double;

                                types[fdbName] = dbType;
                                string sqliteName;
                                if (fdbName == "Order") sqliteName = "OrderX";
                                else if (fdbName == "References") sqliteName = "ReferencesX";
                                else sqliteName = fdbName;

                                // fieldMap is keyed by the SQLite column name, so rows are read by
                                // SQLite name and written under the target name.
                                fieldMap[sqliteName] = fdbName;
                            }

                            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(string.Format("SELECT * FROM {0}", tableName), sqliteConn);
                            System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();

                            // Get the ordinal numbers of the fields in case the table schema changes.
                            Dictionary<string, int> ordinals = new Dictionary<string, int>();
                            foreach (string sqliteName in fieldMap.Keys)
                            {
                                ordinals[sqliteName] = reader.GetOrdinal(sqliteName);
                            }

                            // Both counters restart at 1 for each table, so tblHL and tblHB keys
                            // are renumbered 1, 2, 3 and so on instead of keeping their SQLite
                            // values.
                            int nextIdHL = 1;
                            int nextIdHB = 1;

                            // One transaction covers a whole table. It is committed only after all
                            // rows, so a cancel before the Commit leaves it uncommitted, and
                            // disposing it in the finally rolls that table back.
                            var transaction = connection.BeginTransaction();
                            try
                            {
                                insert.Transaction = transaction;
                                int num = 0;
                                while (true)
                                {
                                    try
                                    {
                                        if (!reader.Read())
                                        {
                                            break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A read failure ends only this table. Rows already
                                        // inserted are still committed, and a failure in tblHL is
                                        // neither logged nor counted.
                                        if (tableName != "tblHL")
                                        {
                                            errors++;
                                            form1.LogMessage(string.Format("Error reading table {0}: {1}", tableName, ex.Message));
                                        }
                                        break;
                                    }


                                    // Once 200 tblHL rows have been given keys, nextIdHL is 201
                                    // and the rest of that table is read but skipped. Skipped rows
                                    // do not advance num.
                                    if (tableName == "tblHL" && nextIdHL > 200)
                                    {
                                        continue;
                                    }

                                    // Version 8 adds Other Notes to tblHR.  We don't want to copy these at this time.
                                    if (tableName == "tblHR" && reader["Item"].ToString().StartsWith("GEDCOM_"))
                                    {
                                        continue;
                                    }

                                    // The two builders are joined later into text such as INSERT
                                    // INTO tblXX ([A], [B]) VALUES (1, 'x');
                                    StringBuilder sbFields = new StringBuilder();
                                    StringBuilder sbValues = new StringBuilder();
                                    sbFields.Append(string.Format("INSERT INTO {0} (", tableName));
                                    sbValues.Append(") VALUES (");

                                    num++;

                                    // Cancellation is checked every 100 rows; a cancel here leaves
                                    // the current row uninserted.
                                    if (num % 100 == 0)
                                    {
                                        // See if the user wants to quit.
                                        cancelled = form1.SetLabelAction(string.Format("Converting {0} from SqLite: {1} - {2} records", Path.GetFileNameWithoutExtension(inputFile), tableName, num));
                                        if (cancelled)
                                        {
                                            break;
                                        }
                                    }

                                    foreach (string sqliteName in fieldMap.Keys)
                                    {
                                        string fdbName = fieldMap[sqliteName];
                                        int ordinal = ordinals[sqliteName];
                                        object value;
                                        try
                                        {
                                            value = reader[ordinal];
                                        }
                                        catch (Exception)
                                        {
                                            // A column that cannot be read is left out of the
                                            // statement, so the target column's default applies.
                                            continue;
                                        }
                                        // Counts one individual for each tblIR row whose IDIR is
                                        // not "0", and one family for each tblMR row whose IDMR is
                                        // not "0".
                                        if (tableName == "tblIR" && fdbName == "IDIR" && value.ToString() != "0")
                                        {
                                            individuals++;
                                        }
                                        else if (tableName == "tblMR" && fdbName == "IDMR" && value.ToString() != "0")
                                        {
                                            families++;
                                        }

                                        // For tblIR, a value equal to the column's reported
                                        // default, after stripping double quotes, is left out of
                                        // the insert. For example, a default reported as 0 matches
                                        // a stored 0, whose text is "0".
                                        if (tableName == "tblIR" && defaultValues.ContainsKey(fdbName))
                                        {
                                            string defaultValue = defaultValues[fdbName] as string;
                                            if (defaultValue != null)
                                            {
                                                defaultValue = defaultValue.Replace("\"", "");
                                                if (value.ToString() == defaultValue)
                                                {
                                                    continue;
                                                }
                                            }
                                        }

                                        // The last character is '(' only before the first column,
                                        // so this adds a separator between columns but never
                                        // before the first one. The same test works for the values
                                        // list because its prefix also ends in '('.
                                        if (sbFields[sbFields.Length - 1] != '(')
                                        {
                                            sbFields.Append(", ");
                                        }
                                        sbFields.Append("[" + fdbName + "]");
                                        if (sbValues[sbValues.Length - 1] != '(')
                                        {
                                            sbValues.Append(", ");
                                        }

                                        Type type = dotNetTypes[fdbName];

                                        // An IDBPPic of -1 marks a picture stored inside the
                                        // SQLite file. The row gets the current idBP whether or
                                        // not the picture file is written successfully.
                                        if (tableName == "tblBR" && fdbName == "IDBPPic" && (int)(long)value == -1)
                                        {
                                            // This is a reference to an inline picture.  We have to export the picture to a file.

                                            sbValues.Append(idBP.ToString());
                                            string fname = "";
                                            try
                                            {
                                                byte[] imageBytes;
                                                // Picture bytes come either from the Images table by
                                                // ImageId or from a Base64 Image column in the row
                                                // itself. Decoding them into a Bitmap before saving
                                                // means data that is not an image fails into the
                                                // catch below.
                                                if (separateImageTable)
                                                {
                                                    long imageId = (long)reader["ImageId"];
                                                    System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("SELECT Image FROM Images WHERE ImageId = " + imageId, sqliteConn);
                                                    imageBytes = (byte[])cmd.ExecuteScalar();
                                                }
                                                else
                                                {
                                                    imageBytes = System.Convert.FromBase64String((string)reader["Image"]);
                                                }
                                                using (MemoryStream stream = new MemoryStream(imageBytes))
                                                using (Image image = new Bitmap(stream))
                                                {
                                                    string picFname = (string)reader["PicName"];
                                                    fname = Path.Combine(picPath, picFname);
                                                    // A PicName such as ..\x.jpg, or an absolute path,
                                                    // resolves outside picPath and is rejected. The
                                                    // rejection is logged and counted like any other
                                                    // picture failure.
                                                    if (!IsInsideFolder(picPath, fname))
                                                    {
                                                        throw new ArgumentException("Invalid picture name " + picFname);
                                                    }
                                                    image.Save(fname);
                                                }
                                                okPictures++;
                                            }
                                            catch (Exception)
                                            {
                                                errors++;
                                                form1.LogMessage(string.Format("Failed to write new picture to {0}", fname));
                                            }
                                        }
                                        else if (tableName == "tblHL" && fdbName == "IDHL")
                                        {
                                            sbValues.Append((nextIdHL++).ToString());
                                        }
                                        else if (tableName == "tblHB" && fdbName == "IDHB")
                                        {
                                            sbValues.Append((nextIdHB++).ToString());
                                        }

                                        else if (type == typeof(string))
                                        {
                                            // A null text column is written as '' rather than
                                            // NULL.
                                            if (value is DBNull)
                                            {
                                                value = "";
                                            }

                                            // Any target column whose name contains "Notes", plus
                                            // the listed source and description columns, has its
                                            // HTML-style bold, italic, underline and superscript
                                            // tags and tab characters rewritten into the «...»
                                            // formatting codes.
                                            if (fdbName.Contains("Notes") || fdbName == "References" || fdbName == "Medical" || (fdbName == "Desc" && tableName == "tblER") || fdbName == "SrcNote" || fdbName == "SrcText" || fdbName == "SrcDetNote" || fdbName == "SrcDetText")
                                            {
                                                // Make sure the formatting codes are correct.
                                                StringBuilder sb = new StringBuilder((string)value);
                                                sb.Replace("<b>", "«b»");
                                                sb.Replace("</b>", "«/b»");
                                                sb.Replace("<i>", "«i»");
                                                sb.Replace("</i>", "«/i»");
                                                sb.Replace("<u>", "«u»");
                                                sb.Replace("</u>", "«/u»");
                                                sb.Replace("<sup>", "«sup»");
                                                sb.Replace("</sup>", "«/sup»");
                                                sb.Replace("\t", "«tab»");
                                                value = sb.ToString();
                                            }
                                            // Converts \n to \r\n, then collapses repeated \r. For
                                            // example, "a\r\nb" first becomes "a\r\r\nb" and then
                                            // "a\r\nb". The loop handles longer runs, since one
                                            // Replace turns "\r\r\r" only into "\r\r".
                                            string temp = ((string)value).Replace("\n", "\r\n");
                                            while (temp.Contains("\r\r"))
                                            {
                                                temp = temp.Replace("\r\r", "\r");
                                            }
                                            // Doubling single quotes keeps the text inside one SQL
                                            // literal; for example, O'Neil is written as
                                            // 'O''Neil'.
                                            temp = temp.Replace("'", "''");
                                            sbValues.Append("'" + temp + "'");
                                        }
                                        else if (type == typeof(double) && !(value is DBNull))
                                        {
                                            double d = 0;
                                            // The text is parsed and written with the invariant
                                            // culture, so the decimal separator is '.' under any
                                            // locale. Text that does not parse is written as 0,
                                            // since TryParse leaves d at 0.
                                            double.TryParse((string)value, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                                            sbValues.Append(d.ToString(CultureInfo.InvariantCulture));
                                        }
                                        else
                                        {
                                            // Nulls in numeric columns, including double columns,
                                            // are written as 0. Other values use their default
                                            // ToString text.
                                            if (value is DBNull)
                                            {
                                                value = 0;
                                            }
                                            sbValues.Append(value.ToString());
                                        }
                                      
                                        // If no picture folder is known yet, the first tblBP row
                                        // with a non-empty PicPath supplies both picPath and idBP.
                                        if (string.IsNullOrEmpty(picPath) && tableName == "tblBP" && fdbName == "PicPath" && !string.IsNullOrEmpty((string)value))
                                        {
                                            picPath = (string)value;
                                            idBP = (int)(long)reader["IDBP"];
                                        }

                                        // For version 8 files the folder came from tblHR, so this
                                        // looks for the row whose PicPath equals it, to learn that
                                        // row's key.
                                        if (version[0] == '8' && idBP == 0 && fdbName == "PicPath" && !string.IsNullOrEmpty((string)value) && picPath == (string)value)
                                        {
                                            // Need to find IDBP for tblBP.
                                            idBP = (int)(long)reader["IDBP"];
                                        }
                                    }

                                    insert.CommandText = sbFields.ToString() + sbValues.ToString() + ");";
                                    try
                                    {
                                        // A failed insert is logged with its full statement and
                                        // counted; the loop then goes on to the next row.
                                        insert.ExecuteNonQuery();
                                    }
                                    catch (OleDbException ex)
                                    {
                                        errors++;
                                        form1.LogMessage(string.Format("Error inserting record [{0}]: {1}", insert.CommandText, ex.Message));
                                    }
                                }
                                reader.Close();

                                // See if the user wants to quit.
                                cancelled = form1.SetLabelAction(string.Format("Converting {0} from SQLite: {1} - {2} records", Path.GetFileNameWithoutExtension(inputFile), tableName, num));
                                if (cancelled)
                                {
                                    break;
                                }

                                transaction.Commit();

                            }
                            finally
                            {
                                reader.Close();
                                command.Dispose();
                                if (transaction != null)
                                {
                                    transaction.Dispose();
                                }
                            }

                        }

                        finally
                        {
                            if (insert != null)
                            {
                                insert.Dispose();
                            }
                        }

                        // When a version 8 file has no tblBP row matching picPath, a new row is
                        // added. Its key is read back with @@Identity on the same connection. The
                        // ? placeholder is bound by position, so the parameter's name does not
                        // matter.
                        if (version[0] == '8' && tableName == "tblBP" && idBP == 0)
                        {
                            using (OleDbCommand command = connection.CreateCommand())
                            {
                                command.CommandType = CommandType.Text;
                                command.CommandText = "INSERT INTO tblBP (picPath) VALUES (?)";
                                command.Parameters.AddWithValue("@picPath", picPath);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "Select @@Identity";
                                idBP = (int)command.ExecuteScalar();
                            }
                        }
                        else if (tableName == "tblBP" && picPath == null)
                        {
                            string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                            string programDocs = Path.Combine(myDocs, "FamiliesSync");
                            picPath = Path.Combine(programDocs, "Photos\\");
                            using (OleDbCommand command = connection.CreateCommand())
                            {
                                command.CommandType = CommandType.Text;
                                command.CommandText = "INSERT INTO tblBP (picPath) VALUES (?)";
                                command.Parameters.AddWithValue("@picPath", picPath);
                                command.ExecuteNonQuery();
                                idBP = 2;
                            }

                        }


                        // See if the user wants to quit.
                        cancelled = updateProgress((n + 1) * 100 / schemaTable.Rows.Count);
                        if (cancelled)
                        {
                            break;
                        }
                    }

                    // Reports 100 even after a cancel.
                    updateProgress(100);
                    connection.Close();

                    // A cancelled run throws after the connection is closed. The output file keeps
                    // the tables committed before the cancel.
                    if (cancelled)
                    {
                        throw new Exception("Transfer was cancelled by user");
                    }

                    // Produces text such as "2 errors, 150 individuals, 60 families, 3 new
                    // pictures".
                    return string.Format("{0} errors, {1} individuals, {2} families, {3} new pictures", errors, individuals, families, okPictures);
                }

            }

            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs whether the conversion succeeded, failed or was cancelled.
                sqliteConn.Close();
            }
        }
    }
}
