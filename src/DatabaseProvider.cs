/*
 * Handles the point-of-sale program's SQLite data: it creates and upgrades the database file and
 * tables, loads shop and tray settings into Global.f, offers general query and non-query helpers,
 * numbers new rows, and posts stock and customer ledger entries. Methods that reach the database
 * directly open their own connection from connectionString. The exceptions are Select,
 * ExecuteSelectQuery, ExecuteNonQuery and FindNextNo, which go through Use and share the thread's
 * open transaction between BeginTransaction and EndTransaction. Most methods catch their own
 * failures, log them to logFolder through LogService, then return a fallback or rethrow when the
 * thread's ThrowErrors flag is set. The ledger methods chain FindNextNo, Select and
 * ExecuteNonQuery, so inside a save all their steps join one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data;
using System.Globalization;


namespace FruitandVegetablePOSproject
{
    /// <summary>
    /// Every member is static, and the class holds its state in static fields, two of them per
    /// thread, so callers never make an instance.
    /// </summary>
    public class DatabaseProvider
    {
        /// <summary>
        /// FindNextNo takes this lock while it reads the highest id, so threads of this process
        /// read it one at a time.
        /// </summary>
        public static readonly object _FindIdLock = new object();

        /// <summary>
        /// Points at Data\VegFruitPOS.db beside the executable, the file that CreateDatabase makes.
        /// datetimeformat=CurrentCulture has the provider convert DateTime values in the current
        /// culture's format.
        /// </summary>
        public static string connectionString = "Data Source=" + System.IO.Path.Combine(Application.StartupPath, "Data", "VegFruitPOS.db") + ";Version=3;datetimeformat=CurrentCulture;";


        /// <summary>
        /// Handed to LogService.Write by each catch that logs. It ends in a backslash, so the
        /// folder path is complete as given.
        /// </summary>
        public static string logFolder = Application.StartupPath + "\\Log\\";

        /// <summary>
        /// While true on this thread, a call here that fails throws its error once it is logged,
        /// where it would return 0, -1, false or an empty table or show a box, so that a screen's
        /// load or a save can report it. A load sets it around its work; BeginTransaction sets it.
        /// </summary>
        [ThreadStatic]
        public static bool ThrowErrors;

        /// <summary>
        /// The open transaction of a save on this thread, or null. Select, ExecuteSelectQuery,
        /// ExecuteNonQuery and FindNextNo run on its connection while it is open, so each step of
        /// the save sees the rows of the steps before it, and a failed step undoes them all.
        /// </summary>
        [ThreadStatic]
        static SQLiteTransaction saveTran;

        /// <summary>
        /// Opens a save's transaction; EndTransaction ends it.
        /// </summary>
        public static void BeginTransaction()
        {
            // Each save gets a new connection, which stays open until EndTransaction. Nothing here
            // checks whether a save is already open, so each call must be paired with one
            // EndTransaction.
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            conn.Open();
            saveTran = conn.BeginTransaction();
            // The flag is set only after the transaction has started, so a failed Open leaves the
            // thread's state as it was. From here on, the helpers that check the flag rethrow,
            // which lets the save's caller roll back.
            ThrowErrors = true;
        }

        /// <summary>
        /// Commits the open transaction, or with commit false rolls it back, and closes its
        /// connection. It does nothing when none is open.
        /// </summary>
        public static void EndTransaction(bool commit)
        {
            SQLiteTransaction tran = saveTran;
            saveTran = null;
            // State is cleared before the commit or rollback, so even when Commit throws, the
            // thread is left with no transaction and ThrowErrors false. This also clears a
            // ThrowErrors that a load set around the save.
            ThrowErrors = false;
            if (tran == null) return;
            SQLiteConnection conn = tran.Connection;
            try
            {
                // A rollback undoes every step that ran through Use since BeginTransaction.
                // Methods that open their own connection instead are not part of the transaction.
                if (commit) tran.Commit(); else tran.Rollback();
            }
            finally
            {
                // Close sits in finally so the connection closes even when Commit throws; the
                // exception still reaches the caller.
                conn.Close();
            }
        }

        /// <summary>
        /// The connection a call runs on: the open save's, or else its own, opened here.
        /// </summary>
        static SQLiteConnection Use(SQLiteConnection own)
        {
            // In a save, the caller's own connection is left unopened. Its later Close on it does
            // nothing, and the shared connection stays open for the next step.
            if (saveTran != null) return saveTran.Connection;
            // Outside a save, the caller owns this connection and closes it in its finally.
            own.Open();
            return own;
        }

        /// <summary>
        /// Creates the Data folder and the database file when none exists, and applies
        /// schema.sql (beside the program) when its tables are missing.
        /// </summary>
        public static void CreateDatabase()
        {
            // CreateDirectory does nothing when the folder already exists.
            System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Data");
            if (!System.IO.File.Exists(Application.StartupPath + "\\Data\\VegFruitPOS.db"))
            {
                // CreateFile makes an empty file with no tables; the schema is applied below.
                SQLiteConnection.CreateFile(Application.StartupPath + "\\Data\\VegFruitPOS.db");
            }
            // The settings table serves as the marker: if it exists, schema.sql is not read at
            // all. If the check itself fails without ThrowErrors, it reports false and the schema
            // runs against the existing file.
            if (!CheckTableIsExist("settings"))
            {
                // The whole text of schema.sql runs as one command, and System.Data.SQLite
                // executes its statements in order. A missing schema.sql makes ReadAllText throw,
                // and nothing here catches it, so it reaches the caller.
                using (SQLiteConnection conn = new SQLiteConnection(connectionString))
                using (SQLiteCommand cmd = new SQLiteCommand(System.IO.File.ReadAllText(System.IO.Path.Combine(Application.StartupPath, "schema.sql")), conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Adds a VPATbl row marked deactive. It returns 1 on success or 0 on failure; a Name
        /// already in the table fails, because Name is UNIQUE. It opens its own connection rather
        /// than going through Use and does not check ThrowErrors, so inside a save it writes
        /// outside the transaction and does not throw.
        /// </summary>
        public static int insertDataVPA(DateTime date, string Name, string VPA, string VPN, string QrString)
        {

            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {


                using (SQLiteCommand cmd = new SQLiteCommand("insert into VPATbl (Date,Name,VPA,VPN,QrString,Active) values(@Date,@Name,@VPA,@VPN,@QrString,@Active)", conn))
                {
                    conn.Open();
                    // The date is stored as date.ToString(), text in the current culture's format,
                    // rather than as a DateTime value.
                    cmd.Parameters.Add("@Date", System.Data.DbType.Date).Value = date.ToString();
                    cmd.Parameters.Add("@Name", System.Data.DbType.String).Value = Name;
                    cmd.Parameters.Add("@VPA", System.Data.DbType.String).Value = VPA;
                    cmd.Parameters.Add("@VPN", System.Data.DbType.String).Value = VPN;
                    cmd.Parameters.Add("@QrString", System.Data.DbType.String).Value = QrString;
                    cmd.Parameters.Add("@Active", System.Data.DbType.String).Value = "deactive";
                    int rows = cmd.ExecuteNonQuery();
                    conn.Close();
                    return rows;
                }


            }
            catch (Exception ex)
            {

                // The connection is closed here and again in finally; Close on a closed connection
                // does nothing.
                conn.Close();

                try
                {
                    LogService log = new LogService();
                    // The entry holds blank lines, the time, the exception type and the message,
                    // then the stack trace text after its last space. The empty catch below
                    // swallows any failure while building or writing it, so the method still
                    // reaches its fallback.
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }

            }

            finally
            {

                conn.Close();

            }

            // Reached only after a caught failure; a successful insert returns from inside the
            // try.
            return 0;

        }

        /// <summary>
        /// Creates VPATbl only when it is absent. SQLite assigns Id, and the UNIQUE Name makes
        /// insertDataVPA reject a second row with the same name.
        /// </summary>
        public static void CreateTableVPATbl()
        {
            bool check = DatabaseProvider.CheckTableIsExist("VPATbl");
            if (!check)
            {

                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    using (SQLiteCommand cmd = new SQLiteCommand("create table VPATbl (" +
    "Id INTEGER PRIMARY KEY AUTOINCREMENT," +
    "Date date,Name TEXT UNIQUE," +
    "VPA TEXT ," +
    "VPN TEXT ," +
    "QrString TEXT ," +
    "Active TEXT)", conn))
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }


                }
                catch (Exception ex)
                {

                    conn.Close();

                    try
                    {
                        LogService log = new LogService();
                        log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch { }
                    // The error is rethrown only after it is logged; finally still closes the
                    // connection as it leaves.
                    if (ThrowErrors) throw;

                }

                finally
                {

                    conn.Close();

                }
            }

        }

        /// <summary>
        /// Changes VPA, VPN and QrString of the row whose Id matches; Name, Date and Active keep
        /// their values. It returns 1 on a match, or 0 when no row has that Id or the update fails,
        /// and callers cannot tell these apart. It uses its own connection and does not check
        /// ThrowErrors.
        /// </summary>
        public static int UpdateDataVPA(string Name, string VPA, string VPN, string QrString, string id)
        {

            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {

                using (SQLiteCommand cmd = new SQLiteCommand("update VPATbl set " +
                   "VPA = @VPA ," +
                   "VPN = @VPN ," +
                   "QrString = @QrString " +
                   "where Id = @Id", conn))
                {
                    conn.Open();
                    // Id is bound as text. The Id column's integer affinity makes SQLite convert a
                    // numeric string such as "5" before comparing.
                    cmd.Parameters.Add("@Id", System.Data.DbType.String).Value = id;
                    cmd.Parameters.Add("@VPA", System.Data.DbType.String).Value = VPA;
                    cmd.Parameters.Add("@VPN", System.Data.DbType.String).Value = VPN;
                    cmd.Parameters.Add("@QrString", System.Data.DbType.String).Value = QrString;
                    int rows = cmd.ExecuteNonQuery();
                    conn.Close();
                    return rows;
                }


            }
            catch (Exception ex)
            {

                conn.Close();

                try
                {
                    LogService log = new LogService();
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }

            }

            finally
            {

                conn.Close();

            }

            return 0;

        }

        /// <summary>
        /// Copies the first appsetting row into Global.f. With no row, the Global.f fields keep
        /// what they held before. Errors are swallowed unless ThrowErrors is set, and fields
        /// assigned before the failing line keep their new values. A missing gst or printstyle
        /// column fails this way; AddGstCol and AddPrintCol add those columns.
        /// </summary>
        public static void LoadAppSetting()
        {
            try
            {
                // Title case follows the current culture's rules.
                TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;

                System.Data.DataTable dt = DatabaseProvider.Select("select * from appsetting");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        Global.f.printStyle = dt.Rows[0]["printstyle"].ToString();

                        Global.f.shopName = dt.Rows[0]["store_name"].ToString();
                        Global.f.gst = dt.Rows[0]["gst"].ToString();
                        Global.f.phone = dt.Rows[0]["phone"].ToString();
                        // Each of these parts is lowered and then title-cased, so "12 HIGH STREET"
                        // becomes "12 High Street". Country and postcode are used as stored. Empty
                        // parts leave blank lines, which are handled next.
                        Global.f.address = textInfo.ToTitleCase(dt.Rows[0]["street1"].ToString().ToLower()) + Environment.NewLine +
                            textInfo.ToTitleCase(dt.Rows[0]["street2"].ToString().ToLower()) + Environment.NewLine +
                            textInfo.ToTitleCase(dt.Rows[0]["suburb"].ToString().ToLower()) + Environment.NewLine +
                            textInfo.ToTitleCase(dt.Rows[0]["city"].ToString().ToLower()) + Environment.NewLine +
                            textInfo.ToTitleCase(dt.Rows[0]["state"].ToString().ToLower()) + Environment.NewLine +
                            dt.Rows[0]["country"].ToString() + Environment.NewLine +
                           dt.Rows[0]["postcode"].ToString();

                        // Collapse empty lines
                        Global.f.address = System.Text.RegularExpressions.Regex.Replace(Global.f.address, @"(\r?\n){2,}", Environment.NewLine);
                        // With an empty street2, the regex leaves one line break between street1
                        // and suburb. Trim then drops a break left at either end when the first or
                        // last part is empty.
                        Global.f.address = Global.f.address.Trim();
                    }
                }
            }
            catch { if (ThrowErrors) throw; }
        }

        /// <summary>
        /// Fills the tray fields of Global.f from the first TraySettingTbl row. Defaults are set
        /// first, so with no row or a failing query the tray stays inactive, with empty text and a
        /// welcome time of 0. A failure part-way keeps the values read up to that point.
        /// </summary>
        public static void LoadTray()
        {
            try
            {

                Global.f.trayActive = false;
                Global.f.trayOneItem = false;
                Global.f.trayCashier = "";
                Global.f.trayFootermsg = "";
                Global.f.trayFooterwebsite = "";
                Global.f.trayUrl = "";
                Global.f.trayWelcome = 0;

                System.Data.DataTable dt = DatabaseProvider.Select("select * from TraySettingTbl");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Only the text "true", in any letter case, turns the setting on: "True"
                        // does, while "1" or "yes" leave it off.
                        if (dt.Rows[0]["Active"].ToString().ToLower() == "true")
                        {
                            Global.f.trayActive = true;
                        }
                        else
                        {
                            Global.f.trayActive = false;
                        }

                        if (dt.Rows[0]["OneItem"].ToString().ToLower() == "true")
                        {
                            Global.f.trayOneItem = true;
                        }
                        else
                        {
                            Global.f.trayOneItem = false;
                        }


                        Global.f.trayCashier = dt.Rows[0]["Cashier"].ToString();
                        Global.f.trayFootermsg = dt.Rows[0]["Footermsg"].ToString();
                        Global.f.trayFooterwebsite = dt.Rows[0]["Footerwebsite"].ToString();
                        Global.f.trayUrl = dt.Rows[0]["Url"].ToString();

                        try
                        {
                            // Empty or non-numeric text such as "" or "5s", or a number beyond the
                            // int range, throws and falls back to 0.
                            Global.f.trayWelcome = Convert.ToInt32(dt.Rows[0]["WelcomeTime"].ToString());
                        }
                        catch
                        {
                            Global.f.trayWelcome = 0;
                        }

                        // A URL gets a trailing slash so that paths can be appended, so
                        // "host/tray" becomes "host/tray/". A blank URL stays blank.
                        if (!string.IsNullOrWhiteSpace(Global.f.trayUrl) && !Global.f.trayUrl.EndsWith("/"))
                        {
                            Global.f.trayUrl = Global.f.trayUrl + "/";

                        }


                    }
                }






            }
            catch { if (ThrowErrors) throw; }
        }


        public static bool CheckIfColumnExists(string tableName, string columnName)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(string.Format("PRAGMA table_info({0})", tableName), conn))
                {
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        int nameIndex = reader.GetOrdinal("Name");
                        while (reader.Read())
                        {
                            if (reader.GetString(nameIndex).Equals(columnName))
                            {
                                conn.Close();
                                return true;
                            }
                        }
                    }
                }
                conn.Close();
                return false;
            }
            catch (Exception ex)
            {

                conn.Close();

                try
                {
                    LogService log = new LogService();
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }
                if (ThrowErrors) throw;


                return false;
            }
        }

        /// <summary>
        /// Adds the gst column to appsetting once, then fills it for the rows already there. The
        /// column check makes later calls do nothing.
        /// </summary>
        public static void AddGstCol()
        {
            bool check = DatabaseProvider.CheckIfColumnExists("appsetting", "gst");

            if (!check)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // ALTER TABLE ADD COLUMN without a default leaves existing rows with NULL in
                    // gst.
                    using (SQLiteCommand cmd = new SQLiteCommand("ALTER TABLE appsetting ADD COLUMN gst TEXT", conn))
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
                catch (Exception ex)
                {
                    conn.Close();
                    try
                    {
                        try
                        {
                            LogService log = new LogService();
                            log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                        }
                        catch { }
                    }
                    catch { }
                    // When the ALTER fails and ThrowErrors is off, the fill below still runs,
                    // fails for the missing column, and ExecuteNonQuery logs that failure.
                    if (ThrowErrors) throw;
                }

                finally
                {
                    conn.Close();
                }


                try
                {
                    // Turns NULL into empty text, so older rows hold a text value in gst.
                    string q = "Update appsetting set gst = '' where gst is null";
                    // ExecuteNonQuery catches and logs its own errors, so this catch only sees one
                    // when ThrowErrors makes it rethrow.
                    ExecuteNonQuery(q, null);
                }
                catch { if (ThrowErrors) throw; }


            }
        }

        /// <summary>
        /// Takes the same steps as AddGstCol for the printstyle column, but fills existing rows
        /// with '1' instead of empty text.
        /// </summary>
        public static void AddPrintCol()
        {
            bool check = DatabaseProvider.CheckIfColumnExists("appsetting", "printstyle");

            if (!check)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    using (SQLiteCommand cmd = new SQLiteCommand("ALTER TABLE appsetting ADD COLUMN printstyle TEXT", conn))
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
                catch (Exception ex)
                {
                    conn.Close();
                    try
                    {
                        try
                        {
                            LogService log = new LogService();
                            log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                        }
                        catch { }
                    }
                    catch { }
                    if (ThrowErrors) throw;
                }

                finally
                {
                    conn.Close();
                }


                try
                {
                    // Older rows get print style 1, which LoadAppSetting then copies into
                    // Global.f.printStyle.
                    string q = "Update appsetting set printstyle = '1' where printstyle is null";
                    ExecuteNonQuery(q, null);
                }
                catch { if (ThrowErrors) throw; }


            }
        }

        /// <summary>
        /// Counts the sqlite_master entries of type table with this name. The = comparison there is
        /// case-sensitive, so "Settings" does not find settings. tableCount stays 0 when the query
        /// fails, so a failure reads as "absent" unless ThrowErrors is set.
        /// </summary>
        public static bool CheckTableIsExist(string tableName)
        {

            SQLiteConnection conn = new SQLiteConnection(connectionString);
            int tableCount = 0;
            try
            {
                using (var cmd = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type='table' AND name=@name", conn))
                {
                    cmd.Parameters.AddWithValue("@name", tableName);
                    conn.Open();
                    tableCount = Convert.ToInt32(cmd.ExecuteScalar());

                    conn.Close();
                    return tableCount > 0;
                }


            }
            catch (Exception ex)
            {

                conn.Close();

                try
                {
                    LogService log = new LogService();
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }
                if (ThrowErrors) throw;

                return tableCount > 0;

            }

            finally
            {

                conn.Close();

            }



        }

        /// <summary>
        /// Creates TraySettingTbl when it is absent, with no rows, so LoadTray keeps its defaults
        /// until a row is added. Every setting is stored as text, which LoadTray then parses.
        /// </summary>
        public static void CreateTableTraySetting()
        {
            bool check = DatabaseProvider.CheckTableIsExist("TraySettingTbl");
            if (!check)
            {

                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    using (SQLiteCommand cmd = new SQLiteCommand("Create Table TraySettingTbl (" +
                        "Id INTEGER PRIMARY KEY AUTOINCREMENT," +
                        "Active TEXT ," +
                      
                        " Cashier TEXT ," +
                        "Footermsg TEXT ," +
                        "Footerwebsite Text ," +
                        "Url Text ," +
                        "WelcomeTime Text ," +
                        "OneItem Text " +
                        ")", conn))
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }


                }
                catch (Exception)
                {

                    // A failure here only closes the connection. Nothing is logged or rethrown,
                    // whatever ThrowErrors holds, and the method returns.
                    try
                    {
                        conn.Close();
                    }
                    catch { }

                }



            }

        }

        

        /// <summary>
        /// Always returns a DataTable and never null. A failed query returns an empty table, so
        /// callers cannot tell an error from no rows, unless ThrowErrors is set.
        /// </summary>
        public static DataTable Select(string query)
        {


            SQLiteConnection con = new SQLiteConnection(DatabaseProvider.connectionString);
            DataTable dt = new DataTable();
            try
            {


                // The query text runs exactly as given, so callers build any values into it, as
                // the ledger methods do with ids. In a save the adapter runs on the shared
                // connection and sees rows the save has not committed yet.
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(query, Use(con)))
                {
                    da.Fill(dt);
                    // This closes only the own connection. In a save that connection was never
                    // opened, and the shared one stays open.
                    con.Close();

                }


            }
            catch (Exception ex)
            {

                if (con.State != System.Data.ConnectionState.Closed)
                {
                    con.Close();
                }

                try
                {
                    LogService log = new LogService();
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }
                // The rethrow keeps the original stack trace; finally still closes the own
                // connection as the exception leaves.
                if (ThrowErrors) throw;
            }
            finally
            {

                if (con.State != System.Data.ConnectionState.Closed)
                {
                    con.Close();
                }
            }

            // After a failure this is an empty table with no columns.
            return dt;


        }




        /// <summary>
        /// Keeps a single settings row with id 1. The first save inserts it using id, and later
        /// saves always update id 1 whatever id is. It returns the rows written, or 0 on error.
        /// </summary>
        public static int AppsettingInsertUpdate(string city, string contact, string country, string currency, string phone, string pincode, string state, string shop, string street1, string street2, string suburb, string id, string terms, string bottom, string thanks, string gst,string printstyle)
        {

            // Only the insert or the update uses this connection. The existence check goes through
            // Select, which joins an open save, while these writes open this connection and so run
            // outside the save.
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                DataTable existing = Select("SELECT * FROM appsetting WHERE id = 1");

                bool isNew = true;
                if (existing != null)
                {
                    if (existing.Rows.Count > 0)
                    {
                        isNew = false;
                    }
                }

                if (isNew)
                {
                    // Parameter names follow the columns, not the arguments: pincode goes to
                    // postcode, shop to store_name, and terms, bottom and thanks go to
                    // termscondition, bottomtagline and thanksline.
                    using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO appsetting (city, contact_name, country, currency, phone, postcode, state, store_name, street1, street2, suburb, id, termscondition, bottomtagline, thanksline , gst,printstyle) VALUES (@city, @contact_name, @country, @currency, @phone, @postcode, @state, @store_name, @street1, @street2, @suburb, @id, @terms, @bottom, @thanks,@gst,@printstyle)", conn))
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@city", city);
                        cmd.Parameters.AddWithValue("@contact_name", contact);
                        cmd.Parameters.AddWithValue("@country", country);
                        cmd.Parameters.AddWithValue("@currency", currency);
                        cmd.Parameters.AddWithValue("@phone", phone);
                        cmd.Parameters.AddWithValue("@postcode", pincode);
                        cmd.Parameters.AddWithValue("@state", state);
                        cmd.Parameters.AddWithValue("@store_name", shop);
                        cmd.Parameters.AddWithValue("@street1", street1);
                        cmd.Parameters.AddWithValue("@street2", street2);
                        cmd.Parameters.AddWithValue("@suburb", suburb);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@terms", terms);
                        cmd.Parameters.AddWithValue("@bottom", bottom);
                        cmd.Parameters.AddWithValue("@thanks", thanks);
                        cmd.Parameters.AddWithValue("@gst", gst);
                        cmd.Parameters.AddWithValue("@printstyle", printstyle);
                        int rows = cmd.ExecuteNonQuery();
                        conn.Close();
                        return rows;

                    }
                }
                else
                {

                    // The update never writes id, so the row keeps id 1.
                    using (SQLiteCommand cmd = new SQLiteCommand(@"UPDATE appsetting SET store_name=@store_name, currency=@currency, contact_name=@contact_name, phone=@phone, street1=@street1, street2=@street2, suburb=@suburb, city=@city, postcode=@postcode, state=@state, country=@country, termscondition=@terms, bottomtagline=@bottom, thanksline=@thanks , gst=@gst , printstyle=@printstyle  WHERE id=1", conn))
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@store_name", shop);
                        cmd.Parameters.AddWithValue("@currency", currency);
                        cmd.Parameters.AddWithValue("@contact_name", contact);
                        cmd.Parameters.AddWithValue("@phone", phone);
                        cmd.Parameters.AddWithValue("@street1", street1);
                        cmd.Parameters.AddWithValue("@street2", street2);
                        cmd.Parameters.AddWithValue("@suburb", suburb);
                        cmd.Parameters.AddWithValue("@city", city);
                        cmd.Parameters.AddWithValue("@postcode", pincode);
                        cmd.Parameters.AddWithValue("@state", state);
                        cmd.Parameters.AddWithValue("@country", country);
                        cmd.Parameters.AddWithValue("@terms", terms);
                        cmd.Parameters.AddWithValue("@bottom", bottom);
                        cmd.Parameters.AddWithValue("@thanks", thanks);
                        cmd.Parameters.AddWithValue("@gst", gst);
                        cmd.Parameters.AddWithValue("@printstyle", printstyle);
                        int rows = cmd.ExecuteNonQuery();
                        conn.Close();
                        return rows;

                    }
                }


            }
            catch (Exception ex)
            {

                // Errors here are logged and end in a return of 0; ThrowErrors is not checked, so
                // they are not rethrown.
                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }

                try
                {
                    LogService log = new LogService();
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }

            }

            finally
            {

                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }

            }

            return 0;


        }

        /// <summary>
        /// This is the parameterised form of Select. On failure it also returns an empty table and
        /// logs the error (and throws it with ThrowErrors set).
        /// </summary>
        public static DataTable ExecuteSelectQuery(string query, Dictionary<string, object> parameters)
        {
            DataTable dt = new DataTable();

            // The using disposes the own connection. In a save that connection was never opened,
            // and the shared one is left alone.
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                try
                {
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(query, Use(conn)))
                    {
                        // Null or empty parameters run the query with nothing bound. Keys must
                        // match the placeholders exactly, for example "@id" for @id.
                        if (parameters != null && parameters.Count > 0)
                        {
                            foreach (var item in parameters)
                            {
                                // Null values are bound as DBNull, as in ExecuteNonQuery.
                                adapter.SelectCommand.Parameters.AddWithValue(item.Key, item.Value ?? DBNull.Value);
                            }
                        }

                        adapter.Fill(dt);
                        conn.Close();
                    }
                }
                catch (Exception ex)
                {

                    try
                    {
                        LogService log = new LogService();
                        log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch { }
                    if (ThrowErrors) throw;
                }
                finally
                {
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                }

            }

            return dt;
        }


        /// <summary>
        /// Inserts one area row and returns 1, or 0 on failure, which is only logged. It uses its
        /// own connection and does not check ThrowErrors. VALUES is positional, so the area table's
        /// first column gets the name and the second the id.
        /// </summary>
        public static int AreaInsert(string area, int id)
        {

            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO area VALUES (@name, @id)", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@name", area);
                    cmd.Parameters.AddWithValue("@id", id);
                    int rows = cmd.ExecuteNonQuery();
                    conn.Close();
                    return rows;

                }
            }
            catch (Exception ex)
            {

                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }

                try
                {
                    LogService log = new LogService();
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }

            }

            finally
            {

                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }

            }

            return 0;


        }


        /// <summary>
        /// Works as AreaInsert does, for the baseunit table: the unit text goes first, then the id,
        /// and the result is 1 or 0.
        /// </summary>
        public static int BaseUnitInsert(string baseunit, int id)
        {

            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO baseunit VALUES (@unit, @id)", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@unit", baseunit);
                    cmd.Parameters.AddWithValue("@id", id);
                    int rows = cmd.ExecuteNonQuery();
                    conn.Close();
                    return rows;

                }
            }
            catch (Exception ex)
            {

                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }

                try
                {
                    LogService log = new LogService();
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }

            }

            finally
            {

                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }

            }

            return 0;


        }


        /// <summary>
        /// Works as AreaInsert does, for the category table. A failure returns 0 and never throws,
        /// whatever ThrowErrors holds.
        /// </summary>
        public static int CategoryInsert(string category, int id)
        {

            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO category VALUES (@name, @id)", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@name", category);
                    cmd.Parameters.AddWithValue("@id", id);
                    int rows = cmd.ExecuteNonQuery();
                    conn.Close();
                    return rows;

                }
            }
            catch (Exception ex)
            {

                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }


                try
                {
                    LogService log = new LogService();
                    log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch { }

            }

            finally
            {

                if (conn.State != System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }

            }

            return 0;


        }

        /// <summary>
        /// Runs a non-query and returns the number of affected rows. It returns 0 when the
        /// statement fails, and the failure is only logged, unless ThrowErrors is set.
        /// </summary>
        public static int ExecuteNonQuery(string query, Dictionary<string, object> parameters = null)
        {
            // n stays 0 unless the statement completes, so any failure that is not rethrown
            // returns 0.
            int n = 0;

            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {

                try
                {
                    // Through Use the statement joins an open save, so a rollback in
                    // EndTransaction undoes it.
                    using (SQLiteCommand cmd = new SQLiteCommand(query, Use(conn)))
                    {
                        if (parameters != null && parameters.Count > 0)
                        {
                            foreach (var item in parameters)
                            {
                                // A null value binds DBNull and stores SQL NULL. AddWithValue
                                // takes the parameter's type from the value, such as float for the
                                // ledger quantities.
                                cmd.Parameters.AddWithValue(item.Key, item.Value ?? DBNull.Value);
                            }
                        }
                        n = cmd.ExecuteNonQuery();
                        conn.Close();
                        // Returns from inside the using; the finally then closes the own
                        // connection, which does nothing once it is closed.
                        return n;
                    }

                }
                catch (Exception ex)
                {

                    try
                    {
                        LogService log = new LogService();
                        log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch { }
                    if (ThrowErrors) throw;

                }

                finally
                {
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                }

            }
            return n;
        }

        /// <summary>
        /// Returns one more than the highest id in the table. An empty table gives 1, because MAX
        /// is null and IFNULL makes it 0. Any failure gives -1 (or throws with ThrowErrors set),
        /// and callers store that as an id unchecked.
        /// </summary>
        public static int FindNextNo(string tableName)
        {
            // Threads of this process read the maximum one at a time; the lock is released when
            // the method returns.
            lock (_FindIdLock)
            {
                int n = 0;
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // tableName is joined into the text unquoted, so it must be a plain table
                    // name. In a save the read uses the shared connection, so ids written earlier
                    // in the same save count: with ids up to 7 and a row inserted as 8 during the
                    // save, the next call returns 9.
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT IFNULL(MAX(id),0) as id FROM " + tableName, Use(conn)))
                    {
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            // The aggregate returns one row even for an empty table, so n comes
                            // from the Read branch, with IFNULL giving 0 when there are no ids.
                            if (!reader.HasRows)
                            {
                                n = 0;
                            }
                            else if (reader.Read())
                            {
                                n = Convert.ToInt32(reader["id"]);
                            }
                        }
                        conn.Close();
                        // With ids 3 and 7 in the table, the maximum is 7 and this returns 8.
                        n = n + 1;
                        return n;
                    }
                }
                catch (Exception ex)
                {
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }

                    try
                    {
                        LogService log = new LogService();
                        log.Write(DatabaseProvider.logFolder, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ex.GetType() + Environment.NewLine + ex.Message + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch { }
                    if (ThrowErrors) throw;
                }

                finally
                {
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                }
                // Reached only after a caught failure that was not rethrown.
                return -1;

            }
        }


        /// <summary>
        /// Posts a stock movement: it inserts a ladger row, then sets the product's openstock
        /// balance to the new closing balance. For any type but Opening, the balance starts from
        /// osclosing_bal. A plmin of exactly "Plus" adds prdqty; any other text, including "plus",
        /// subtracts it. An Opening entry sets the balance to prdqty and ignores what was stored
        /// before.
        /// </summary>
        public static void CreateLedgerEntry(int prdid, string prdname, float prdqty, string ladgertype, int unitid, string salepurno, string plmin)
        {
            try
            {
                float openingbal = 0, clbal = 0, addqty = 0, subqty = 0;
                // Fetched before any insert, so within a save the new ledger row takes the next
                // free id.
                int nextid = DatabaseProvider.FindNextNo("ladger");
                if (ladgertype != "Opening")
                {
                    DataTable op = DatabaseProvider.Select("select * from openstock where ospr_id=" + prdid);
                    if (op != null)
                    {
                        // Convert.ToSingle reads the stored text by the current culture. For
                        // example, stored 10 with plmin Minus and prdqty 3 gives addqty 0, subqty
                        // 3 and clbal 7; Plus would give 13.
                        if (op.Rows.Count > 0) { openingbal = Convert.ToSingle(op.Rows[0]["osclosing_bal"].ToString()); }
                        else openingbal = 0;
                    }
                    else openingbal = 0;

                    if (plmin == "Plus")
                    {
                        addqty = prdqty;
                        subqty = 0;
                        clbal = openingbal + addqty;
                    }
                    else
                    {
                        addqty = 0;
                        subqty = prdqty;
                        clbal = openingbal - subqty;
                    }
                }
                else
                {
                    // For example, an Opening entry of 25 gives openingbal 0, addqty 25 and clbal
                    // 25, whatever balance was stored before.
                    openingbal = 0;
                    clbal = prdqty;
                    addqty = prdqty;
                    subqty = 0;
                }

                // The date is stored as yyyy-MM-dd text, so it does not depend on the culture.
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                Dictionary<string, object> ledgerParams = new Dictionary<string, object>
                {
                    { "@date", date },
                    { "@type", ladgertype },
                    { "@name", prdname },
                    { "@prdid", prdid },
                    { "@salepurno", salepurno },
                    { "@addqty", addqty },
                    { "@subqty", subqty },
                    { "@clbal", clbal },
                    { "@openingbal", openingbal },
                    { "@unitid", unitid },
                    { "@nextid", nextid }
                };
                // VALUES is positional with twelve entries, and @salepurno fills two neighbouring
                // columns, so the ladger table's column order must match this list.
                DatabaseProvider.ExecuteNonQuery("insert into ladger values (@date,@type,@name,@prdid,@salepurno,@salepurno,@addqty,@subqty,@clbal,@openingbal,@unitid,@nextid)", ledgerParams);

                Dictionary<string, object> stockParams = new Dictionary<string, object>
                {
                    { "@clbal", clbal },
                    { "@name", prdname },
                    { "@nextid", nextid },
                    { "@prdid", prdid }
                };

                //ins/upd overall stock taking
                System.Data.DataTable dt1 = DatabaseProvider.Select("select * from openstock where ospr_id=" + prdid);
                // The balance row is read again after the ledger insert. An existing row gets only
                // its balance changed. A new row is inserted as 0, the new balance, the name, the
                // ledger id just used and the product id.
                if (dt1 != null)
                {
                    if (dt1.Rows.Count > 0)
                        DatabaseProvider.ExecuteNonQuery("update openstock set osclosing_bal=@clbal where ospr_id=@prdid", stockParams);
                    else
                        DatabaseProvider.ExecuteNonQuery("insert into openstock values (0,@clbal,@name,@nextid,@prdid)", stockParams);

                }
                else
                    DatabaseProvider.ExecuteNonQuery("insert into openstock values (0,@clbal,@name,@nextid,@prdid)", stockParams);
            }
            catch (Exception ex)
            {
                // Errors go to a message box and are not logged, or with ThrowErrors set to the
                // caller. Outside a save's transaction, a failure after the ledger insert leaves
                // the ledger row written while openstock keeps its old balance.
                if (ThrowErrors) throw;
                // Without ThrowErrors the user sees the message and the call returns normally, so
                // the caller goes on as if the entry had been posted.
                MessageBox.Show(ex.Message, "Create Ledger Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works as CreateLedgerEntry does, for money: it inserts a cashladger row, then updates or
        /// creates the customer's custbalance row. For example, a balance of 50 with plmin Minus
        /// and custamt 20 gives subqty 20 and clbal 30; Plus would give 70. An Opening entry sets
        /// the balance to custamt.
        /// </summary>
        public static void CreateCustLedgerEntry(int custid, string custname, float custamt, string ladgertype, string salerecno, string plmin, string remarkstr)
        {
            try
            {
                float openingbal = 0, clbal = 0, addqty = 0, subqty = 0;
                // This cashladger id is also stored in a new custbalance row.
                int id = DatabaseProvider.FindNextNo("cashladger");

                if (ladgertype != "Opening")
                {
                    DataTable op = DatabaseProvider.Select("SELECT * FROM custbalance WHERE custid = " + custid);
                    if (op != null)
                    {
                        if (op.Rows.Count > 0)
                        {
                            // The stored balance text is read by the current culture.
                            openingbal = Convert.ToSingle(op.Rows[0]["custclosing_bal"].ToString());
                        }
                        else
                        {
                            openingbal = 0;
                        }
                    }
                    else
                    {
                        openingbal = 0;
                    }

                    if (plmin == "Plus")
                    {
                        addqty = custamt;
                        subqty = 0;
                        clbal = openingbal + addqty;
                    }
                    else
                    {
                        addqty = 0;
                        subqty = custamt;
                        clbal = openingbal - subqty;
                    }
                }
                else
                {
                    // subqty keeps its initial 0 for an Opening entry.
                    openingbal = 0;
                    clbal = custamt;
                    addqty = custamt;
                }

                string date = DateTime.Now.ToString("yyyy-MM-dd");
                Dictionary<string, object> ledgerParams = new Dictionary<string, object>
                {
                    { "@date", date },
                    { "@type", ladgertype },
                    { "@name", custname },
                    { "@custid", custid },
                    { "@salerecno", salerecno },
                    { "@addqty", addqty },
                    { "@subqty", subqty },
                    { "@clbal", clbal },
                    { "@openingbal", openingbal },
                    { "@remark", remarkstr },
                    { "@id", id }
                };
                // VALUES is positional with eleven entries, ending in remark and id, so the
                // cashladger table's columns must follow this order.
                DatabaseProvider.ExecuteNonQuery("INSERT INTO cashladger VALUES (@date,@type,@name,@custid,@salerecno,@addqty,@subqty,@clbal,@openingbal,@remark,@id)", ledgerParams);

                Dictionary<string, object> balanceParams = new Dictionary<string, object>
                {
                    { "@clbal", clbal },
                    { "@name", custname },
                    { "@id", id },
                    { "@custid", custid }
                };

                // custid is an int, so the text built into this query can only hold digits and a
                // sign.
                DataTable dt1 = DatabaseProvider.Select("SELECT * FROM custbalance WHERE custid = " + custid);
                if (dt1 != null)
                {
                    if (dt1.Rows.Count > 0)
                        DatabaseProvider.ExecuteNonQuery("UPDATE custbalance SET custclosing_bal = @clbal WHERE custid = @custid", balanceParams);
                    else
                        DatabaseProvider.ExecuteNonQuery("INSERT INTO custbalance VALUES (0, @clbal, @name, @id, @custid)", balanceParams);
                }
                else
                {
                    DatabaseProvider.ExecuteNonQuery("INSERT INTO custbalance VALUES (0, @clbal, @name, @id, @custid)", balanceParams);
                }
            }
            catch (Exception ex)
            {
                // As with stock, a failure after the ledger insert can leave custbalance out of
                // step with cashladger outside a save's transaction.
                if (ThrowErrors) throw;
                // Without ThrowErrors the message box is the only report; the error is not logged,
                // and the caller continues.
                MessageBox.Show(ex.Message, "Create Customer Ledger Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



    }
}
