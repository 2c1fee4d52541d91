/*
 * Applies an update package to a SQL Server Compact database and answers version and
 * product-update queries about it. An update extracts a zip archive into the system temp folder
 * and requires a schedule.txt there. It then saves user data through Marshaller to a temp file and
 * runs each SQL file listed in schedule.txt in order, deleting each file after it ran. Finally it
 * reimports the user data and compacts the database. ExtractZipFile must come before
 * RunDatabaseUpdate, which reads only from the temp folder. The query methods build their
 * connection string from DatabaseFilename and Password, so both must be set first.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Ionic.Zip;
using QuareTix.Database.Helper;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model;
using log4net;
using NHibernate.Criterion;
#endregion



namespace QuareTix.Database.ImportExport
{
    /// <summary>
    /// Saves the user data from the database, runs the update scripts 
    /// on the database, then imports the user data again.
    /// </summary>
    [ComVisible(true)]
    public class Updater : IParameterlessConstructor<Updater>
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Taken once per instance; the extracted files, schedule.txt and the saved user data all
        /// live in this folder.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath();
		private const string ScheduleFile = "schedule.txt";
        private const string TempUserProductsFile = "temp_user_products.db";

        /// <summary>
        /// Maps each product type key to the table joined in the update query; GetUpdatedProducts
        /// walks all four entries.
        /// </summary>
        private static IDictionary<string, string> ProducttableDict = new Dictionary<string, string>
        {
            {"AirCollector", "AirCollector_Luftkollektoren"},
            {"Boiler", "Boiler_Kessel"},
            {"Collector", "Collector_Kollektoren"},
            {"Heatpump", "Heatpump_Waermepumpen"}
        };

        /// <summary>
        /// Gives the name stored in ComponentUpdateInfo.ProductType; its keys must match
        /// ProducttableDict, or the lookup in GetUpdatedProductsFromTable throws.
        /// </summary>
        private static IDictionary<string, string> ProductnameDict = new Dictionary<string, string>
        {
            {"AirCollector", "Luftkollektor"},
            {"Boiler", "Kessel"},
            {"Collector", "Kollektor"},
            {"Heatpump", "Waermepumpe"}
        };

        public string UpdateFilename
        {
            get; 
            set;
        }

        public string DatabaseFilename
        {
            get; 
            set;
        }

        public string Password
        {
            get; 
            set;
        }

        /// <summary>
        /// Marshaller writes the user data here before the scripts run and reads it back
        /// afterwards.
        /// </summary>
        public string UserDataFile
        {
            get
            {
                return Path.Combine(TempFolder, TempUserProductsFile);
            }
        }

        public string TempFolder
        {
            get { return _tempFolder; }
        }

		/// <summary>
		/// Works without DatabaseFilename or Password, because the given session helper supplies
		/// the connection.
		/// </summary>
		public static void UpdateDatabase(NHibernateSessionHelper sessionFactory, string updateFile)
		{
			Updater updater = new Updater();
			updater.UpdateFilename = updateFile;
			updater.ExtractZipFile();
			updater.RunDatabaseUpdate(sessionFactory);
		}

		public string GetDatabaseVersion()
        {
            return DatabaseHelper.GetDatabaseVersion(NHibernateSessionHelper.BuildSqlCeConnectionString(DatabaseFilename, Password));
        }

        public static string GetDatabaseVersionWithConnectionString(string connectionString)
        {
            return DatabaseHelper.GetDatabaseVersion(connectionString);
        }

        public DateTime GetMostRecentProductUpdate()
        {
            return DatabaseHelper.GetDateOfMostRecentProductUpdate(NHibernateSessionHelper.BuildSqlCeConnectionString(DatabaseFilename, Password));
        }

        public DateTime GetLastUpdateRun()
        {
            return DatabaseHelper.GetDateOfLastUpdateRun(NHibernateSessionHelper.BuildSqlCeConnectionString(DatabaseFilename, Password));
        }
        
        /// <summary>
        /// Needs UpdateFilename, DatabaseFilename and Password set before the call.
        /// </summary>
        public void UpdateDatabase()
        {
            ExtractZipFile();
            RunDatabaseUpdate(new NHibernateSessionHelper(DatabaseFilename, Password));
        }
        
        private void ExtractZipFile()
        {
            if (!File.Exists(UpdateFilename))
            {
                // Codes 513, 514, 516 and 517 on the COMExceptions tell callers which step of the
                // update failed.
                throw new COMException(string.Format("File not exists! File: \"{0}\"", UpdateFilename), 517);
            }

            using (ZipFile zip = new ZipFile(UpdateFilename))
            {
                if (zip.Count == 0)
                {
                    throw new COMException("Import file contains no data to import!", 513);
                }

				foreach (ZipEntry zipEntry in zip)
				{
					// Called only for its check: it throws for an entry name that resolves outside
					// the temp folder, before anything is written.
					GetPathInTempFolder(zipEntry.FileName);
					zipEntry.Extract(_tempFolder, ExtractExistingFileAction.OverwriteSilently);
				}
            }

			// schedule.txt must sit at the top level of the archive, because it is looked up
			// directly in the temp folder.
			if (!File.Exists(Path.Combine(_tempFolder, ScheduleFile)))
			{
				throw new COMException("File schedule.txt is missing!", 514);
			}
        }

        /// <summary>
        /// Resolves a name against the temp folder and rejects any result outside it. The trailing
        /// separator stops a sibling folder from passing the prefix test. For example, with base
        /// C:\Temp\, "..\x.sql" resolves to C:\x.sql, fails the case-insensitive StartsWith and
        /// throws.
        /// </summary>
        private string GetPathInTempFolder(string fileName)
        {
            string baseFolder = Path.GetFullPath(_tempFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFolder += Path.DirectorySeparatorChar;

            string fullPath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                throw new COMException(string.Format("Invalid file name in update package! File: \"{0}\"", fileName));

            return fullPath;
        }

        /// <summary>
        /// Compacts the database file in place after the import.
        /// </summary>
        private void TidyDatabase(string connectionString)
        {
            using (SqlCeEngine engine = new SqlCeEngine(connectionString))
            {
                engine.Compact(null);
            }
        }

		private void RunDatabaseUpdate(NHibernateSessionHelper sessionFactory)
		{
            // User data is saved before any script runs, so the scripts may rebuild tables without
            // losing it.
            new Marshaller(UserDataFile).SaveUserData(sessionFactory, true);

			using (var conn = new SqlCeConnection(sessionFactory.GetConnectionString()))
            {
                conn.Open();
				
				// Blank lines and lines starting with '#' are skipped; every other line names a
				// statements file in the temp folder, run in file order on this one open
				// connection.
				var lines = File.ReadAllLines(Path.Combine(_tempFolder, ScheduleFile));
				foreach (var line in lines)
				{
					var statementsFile = line.Trim();
					if (String.IsNullOrEmpty(statementsFile) || statementsFile[0] == '#')
						continue;

					ExecuteStatementsInFile(conn, statementsFile);
					// A file is deleted only after all of its batches succeeded. If a script
					// throws, the remaining files and schedule.txt stay, and the user data is not
					// reimported.
					File.Delete(GetPathInTempFolder(statementsFile));
				}
            }
			File.Delete(Path.Combine(_tempFolder, ScheduleFile));

            new Marshaller(UserDataFile).ImportUserData(sessionFactory);
            TidyDatabase(sessionFactory.GetConnectionString());
        }

        /// <summary>
        /// Splits the file into batches at lines that read GO, ignoring case and surrounding
        /// spaces. Each line is trimmed and blank lines are dropped before the rest are joined with
        /// newlines. A batch runs only when a GO line follows it. For example, "CREATE TABLE A
        /// ...", "GO", "INSERT ...", "GO" runs two commands.
        /// </summary>
        private void ExecuteStatementsInFile(SqlCeConnection conn, string fileName)
        {
			using (var sqlFile = File.OpenText(GetPathInTempFolder(fileName)))
			{
				StringBuilder statement = new StringBuilder(10000);
                while (!sqlFile.EndOfStream)
                {
                    string line = sqlFile.ReadLine().Trim();
                    if (string.IsNullOrEmpty(line))
                        continue;

                    if (line.Equals("GO", StringComparison.OrdinalIgnoreCase))
                    {
                        var sqlStatement = string.Empty;

                        try
                        {
                            SqlCeCommand command = conn.CreateCommand();
                            sqlStatement = statement.ToString();
                            command.CommandText = sqlStatement;
                            command.ExecuteNonQuery();
                            // The buffer is cleared only after a successful run, ready for the
                            // next batch.
                            statement.Remove(0,statement.Length);
                        }
                        catch (Exception e)
                        {
                            // The message carries both the SQL error and the full failing
                            // statement text.
                            throw new COMException(string.Format("SQL error! Error: {0}", e.Message + "\r\n" + sqlStatement), 516);
                        }
                    }
                    else
                    {
                        statement.Append(line);
                        statement.Append(Environment.NewLine);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one entry for each non-user-defined product updated strictly after updatedAfter.
        /// The join with the type's table keeps only products of that type. The date is formatted
        /// in invariant culture as yyyy-MM-ddTHH:mm:ss, so the text does not depend on the machine
        /// locale. The table name goes straight into the SQL and comes from ProducttableDict.
        /// </summary>
        private static void GetUpdatedProductsFromTable(DateTime updatedAfter, SqlCeCommand command, IList products, string productType, string table)
        {
            command.CommandText = "SELECT p.Name, comp.Name " +
                                  " FROM Common_Products as p" +
                                  " JOIN Common_Companies as comp ON p.CompanyID = comp.ID" +
                                  " JOIN " + table + " as c ON p.ID = c.ID" +
                                  " WHERE" +
                                  " p.UserDefined = 0 and" +
                                  " p.UpdatedAt > '" + updatedAfter.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";

            var reader = command.ExecuteResultSet(ResultSetOptions.Scrollable);
			// When ReadFirst finds no row, nothing is added.
			if (!reader.ReadFirst()) return;
            do
            {
                var cui = new ComponentUpdateInfo();
                cui.Name = reader.GetString(0) ?? "";
                cui.CompanyName = reader.GetString(1) ?? "";
                // The indexer throws for an unknown key; the fallback to an empty string only
                // covers a null value.
                cui.ProductType = ProductnameDict[productType] ?? "";
                products.Add(cui);
            } while (reader.Read());
            reader.Close();
        }

        /// <summary>
        /// Runs the query for all four product types on one connection and adds the results to a
        /// single list in dictionary order.
        /// </summary>
        public ArrayList GetUpdatedProducts(DateTime updatedAfter)
        {
            var products = new ArrayList();

            var connectionString = NHibernateSessionHelper.BuildSqlCeConnectionString(DatabaseFilename, Password);
            using (var conn = new SqlCeConnection(connectionString))
            {
                conn.Open();
                foreach (var pt in ProducttableDict)
                    GetUpdatedProductsFromTable(updatedAfter, conn.CreateCommand(), products, pt.Key, pt.Value);
            }

            return products;
        }

        /// <summary>
        /// producttype must be one of the four keys; otherwise the ProducttableDict lookup throws
        /// before any query runs.
        /// </summary>
        public ArrayList GetUpdatedProductsByProducttype(DateTime updatedAfter, string producttype)
        {
            var products = new ArrayList();

            var connectionString = NHibernateSessionHelper.BuildSqlCeConnectionString(DatabaseFilename, Password);
            using (var conn = new SqlCeConnection(connectionString))
            {
                conn.Open();
                GetUpdatedProductsFromTable(updatedAfter, conn.CreateCommand(), products, producttype, ProducttableDict[producttype]);
            }
            return products;
        }
    }
}
