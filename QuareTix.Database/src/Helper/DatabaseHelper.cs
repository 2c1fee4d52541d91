/*
 * Brings an existing SQL Server Compact database up to the current schema, and reads the version
 * and update times from its DatabaseUpdates table. MigrateDatabase runs a fixed series of steps.
 * Each step opens its own connection and checks INFORMATION_SCHEMA for a marker column or table.
 * It returns early when that check shows the step has already been applied or does not apply, so
 * once a database is current, further calls change nothing. The schema edits go through
 * DropColumns and AddColumns. The read methods each open a short-lived connection and use the
 * first row they get.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using NHibernate.Cfg;
using NHibernate.Engine;
using NHibernate.SqlCommand;
using NHibernate.Tool.hbm2ddl;
using System.Data.Odbc;
using System.Data;

namespace QuareTix.Database.Helper
{
	/// <summary>
	/// Access SqlCE Database metadata.
	/// </summary>
	public static class DatabaseHelper
	{
    /// <summary>
    /// Migrate the database from an older version to the current version.
    /// </summary>
    /// <param name="connectionString"></param>
    /// <param name="stdOut"></param>
    public static void MigrateDatabase(string connectionString, TextWriter stdOut)
    {
      // The order matters here. The refrigerant step also creates Heatpump_Einsatzgrenzen, so
      // after it has run, AddTableWPEinsatzgrenzen finds that table and does nothing. When the
      // refrigerant step is skipped, AddTableWPEinsatzgrenzen creates the table itself.
      AddColumnDrainback(connectionString, stdOut);
      // Database version 3.
      AlterColumnWPKaeltemittel(connectionString, stdOut);
      // Database version 4.
      AddTableWPEinsatzgrenzen(connectionString, stdOut);
      // This step is keyed on VolumenstromNennQuelle in the base heat pump table, and its message
      // reports database version 4, like the step before it.
      AlterWaermepumpenTabellen(connectionString, stdOut);
      // Database version 6.
      AlterDatabaseUpdateTabelle(connectionString, stdOut);
    }

	  /// <summary>
	  /// Replaces the single updateFromServerAt column of DatabaseUpdates with LastUpdateRunAt and
	  /// MostRecentProductUpdateAt, which are the columns the getters further down read.
	  /// </summary>
	  private static void AlterDatabaseUpdateTabelle(string connectionString, TextWriter stdOut)
    {
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();

        // Search for old column: updateFromServerAt
        var cmd = con.CreateCommand();
        // upper() on both sides makes the name match case-insensitive. The count is 0 or 1,
        // because one table cannot hold two columns with the same name.
        cmd.CommandText = "SELECT count(*) FROM INFORMATION_SCHEMA.columns where upper(table_name) = upper('DatabaseUpdates') and upper(column_name) = upper('updateFromServerAt')";
        var rs = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
        rs.ReadFirst();
        // result is true only while the old column still exists, which marks a database that has
        // not yet had this step.
        Boolean result = rs.GetInt32(0) == 1;
        rs.Close();
        if (!result) return; // Not migration
        // Drop and add new columns
        DropColumns(con, "DatabaseUpdates", "updateFromServerAt");
        AddColumns(con, "DatabaseUpdates", new[] { "LastUpdateRunAt" }, "datetime");
        AddColumns(con, "DatabaseUpdates", new[] { "MostRecentProductUpdateAt" }, "datetime");
        stdOut.WriteLine("Migration: DatabaseUpdate database table preprared for database version 6.");
      }
    }

	  /// <summary>
	  /// Adds the Drainback flag to collector_kollektoren when it is missing, then sets it to false
	  /// on every existing row.
	  /// </summary>
	  private static void AddColumnDrainback(string connectionString, TextWriter stdOut)
    {
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();

        var cmd = con.CreateCommand();
        cmd.CommandText = "SELECT count(*) FROM INFORMATION_SCHEMA.columns where upper(table_name) = upper('collector_kollektoren') and upper(column_name) = upper('drainback')";
        var rs = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
        rs.ReadFirst();
        Boolean result = rs.GetInt32(0) == 1;
        rs.Close();
        // Unlike the other column checks, a count of 1 here means the work is already done, so the
        // method returns.
        if (result) return; // Not migration
        // Add new column Drainback
        AddColumns(con, "collector_kollektoren", new[] { "Drainback" }, "bit");
        cmd = con.CreateCommand();
        // The column was added without NOT NULL or a default, so existing rows hold NULL until
        // this update sets them to 0, which is false.
        cmd.CommandText = "update collector_kollektoren set drainback = 0";
        cmd.ExecuteNonQuery();
        stdOut.WriteLine("Migration: Added column drainback and initialized this column with false.");
      }
    }

    /// <summary>
    /// Replaces the KaeltemittelID reference column on heat pumps with a text column named
    /// Kaeltemittel, then creates Heatpump_Einsatzgrenzen.
    /// </summary>
    private static void AlterColumnWPKaeltemittel(string connectionString, TextWriter stdOut)
    {
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();
        var cmd = con.CreateCommand();
        cmd.CommandText = "SELECT count(*) FROM INFORMATION_SCHEMA.columns where upper(table_name) = upper('heatpump_waermepumpen') and upper(column_name) = upper('KaeltemittelID')";
        var rs = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
        rs.ReadFirst();
        Boolean result = rs.GetInt32(0) == 1;
        rs.Close();
        if (!result) return; // Not migration
        // Drop old foreign key!
        cmd = con.CreateCommand();
        // The foreign key has to be dropped first, because a column cannot be dropped while a
        // constraint still refers to it.
        cmd.CommandText = "alter table heatpump_waermepumpen drop constraint FK_Waermepumpen_KaeltemittelID";
        cmd.ExecuteNonQuery();
        // Drop and add new columns
        DropColumns(con, "heatpump_waermepumpen", "KaeltemittelID");
        AddColumns(con, "heatpump_waermepumpen", new[] { "Kaeltemittel" }, "nvarchar(255)");
        // Add Heatpump_Einsatzgrenzen
        var cmdQuery = con.CreateCommand();
        // This is the same DDL as in AddTableWPEinsatzgrenzen. The unique constraint forbids two
        // rows with the same Name and Idx for one heat pump, and on delete cascade removes a heat
        // pump's rows together with it.
        cmdQuery.CommandText =
          "create table Heatpump_Einsatzgrenzen ( ID uniqueidentifier"+
          ", Version int not null, Name nvarchar(255) not null"+
          ", Description nvarchar(1024), UpdatedAt datetime not null"+
          ", Userdefined bit not null, WaermepumpeID uniqueidentifier"+
          ", Idx int, TGrenzQuelle float, TGrenzSenke float"+
          ", constraint PK_Einsatzgrenzen_ID primary key (ID)"+
          ", constraint UQ_Einsatzgrenzen unique(Name, WaermepumpeID, Idx )"+
          ", constraint FK_Einsatzgrenzen_WaermepumpeID foreign key (WaermepumpeID) references Heatpump_Waermepumpen(ID) on delete cascade)";
        cmdQuery.ExecuteNonQuery();
        stdOut.WriteLine("Migration: Heatpump database tables preprared for database version 3.");
      }
    }

    private static void AddTableWPEinsatzgrenzen(string connectionString, TextWriter stdOut)
    {
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();
        var cmd = con.CreateCommand();
        // Uses INFORMATION_SCHEMA.tables rather than columns, because here the marker is the table
        // itself.
        cmd.CommandText = "SELECT count(*) FROM INFORMATION_SCHEMA.tables where upper(table_name) = upper('Heatpump_Einsatzgrenzen')";
        var rs = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
        rs.ReadFirst();
        Boolean result = rs.GetInt32(0) == 1;
        rs.Close();
        // A count of 1 means the table already exists, either from an earlier run or from
        // AlterColumnWPKaeltemittel just before.
        if (result) return; // Not migration
        // Add Heatpump_Einsatzgrenzen
        var cmdQuery = con.CreateCommand();
        cmdQuery.CommandText =
          "create table Heatpump_Einsatzgrenzen ( ID uniqueidentifier" +
          ", Version int not null, Name nvarchar(255) not null" +
          ", Description nvarchar(1024), UpdatedAt datetime not null" +
          ", Userdefined bit not null, WaermepumpeID uniqueidentifier" +
          ", Idx int, TGrenzQuelle float, TGrenzSenke float" +
          ", constraint PK_Einsatzgrenzen_ID primary key (ID)" +
          ", constraint UQ_Einsatzgrenzen unique(Name, WaermepumpeID, Idx )" +
          ", constraint FK_Einsatzgrenzen_WaermepumpeID foreign key (WaermepumpeID) references Heatpump_Waermepumpen(ID) on delete cascade)";
        cmdQuery.ExecuteNonQuery();
        stdOut.WriteLine("Migration: Heatpump database tables preprared for database version 4.");
      }
    }

    /// <summary>
    /// For debugging purpose to find out which version is used.
    /// </summary>
    /// <param name="connectionString"></param>
    /// <returns></returns>
	  public static String GetDatabaseVersionInfo(String connectionString)
    {
      // Builds a one-line summary from a single DatabaseUpdates row. For example, version 6 with a
      // NULL description gives text ending in Description = "".
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();

        var cmd = con.CreateCommand();
        // When the table holds several rows, top(1) with ascending order picks the row with the
        // smallest version.
        cmd.CommandText = "select top(1) version, lastUpdateRunAt, description from DatabaseUpdates order by version asc";
        var rd = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
        rd.ReadFirst();
        Int32 dbVersion = rd.GetInt32(0);
        DateTime updatedAt = rd.GetDateTime(1);
        // An empty string stands in for a NULL description, which is why IsDBNull is checked
        // before reading the column.
        String Description = "";
        if (!rd.IsDBNull(2))
          Description = rd.GetString(2);
        rd.Close();
        return String.Format("Version = {0}, Last product update = {1}, Description = \"{2}\"",
          dbVersion, updatedAt, Description);
      }
    }

    /// <summary>
    /// Update tables for Heatpump database by moving the flow and pump columns from the child tables to the base table.
    /// </summary>
    /// <param name="connectionString"></param>
    /// <param name="stdOut"></param>
	  private static void AlterWaermepumpenTabellen(string connectionString, TextWriter stdOut)
    {
      // Update the typed columns for "Waermepumpe-LuftWasser", "Waermepumpe-SoleWasser", Waermepumpe
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();

        var cmd = con.CreateCommand();
        // If the base table already has VolumenstromNennQuelle, the flow and pump columns have
        // been moved before and the method returns.
        cmd.CommandText = "SELECT count(*) FROM INFORMATION_SCHEMA.columns where upper(table_name) = upper('heatpump_waermepumpen') and upper(column_name) = upper('VolumenstromNennQuelle')";
        var rs = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
        rs.ReadFirst();
        Boolean result = rs.GetInt32(0) == 1;
        rs.Close();
        if (result) return; // Not migration
        // Drop columns of subclasses Luft-Wasser and Sole-Wasser
        var columns1 = new[]
        {
          "VolStromNennLuft", "VolStromMaxLuft", "VolStromMinLuft", "HeizkreisPumpeIntern", "HeizkreisPumpeTauschbar", "HeizkreisPumpeElLeistung", "VolStromNennWasser", "VolStromMaxWasser", "VolStromMinWasser"
        };
        // DropColumns sends one statement per name, so each of these nine columns has to exist in
        // the child table. The first one that fails stops the rest.
        DropColumns(con, "Heatpump_LuftWasserWaermepumpen", columns1);
        var columns2 = new[]
        {
          "VolStromNennSole", "VolStromMaxSole", "VolStromMinSole", "HeizkreisPumpeIntern", "HeizkreisPumpeTauschbar", "HeizkreisPumpeElLeistung", "VolStromNennWasser", "VolStromMaxWasser", "VolStromMinWasser"
        };
        DropColumns(con, "Heatpump_SoleWasserWaermepumpen", columns2);
        // The three HeizkreisPumpe columns come back under the same names in the base table. The
        // flow columns change from VolStrom…Luft/Sole/Wasser to Volumenstrom…Quelle/Senke. All
        // nine are added as nullable float, and no values are copied over.
        var columns3 = new[]
        {
          "VolumenstromNennQuelle", "VolumenstromMaxQuelle", "VolumenstromMinQuelle",
          "HeizkreisPumpeIntern", "HeizkreisPumpeTauschbar", "HeizkreisPumpeElLeistung",
          "VolumenstromNennSenke", "VolumenstromMaxSenke", "VolumenstromMinSenke"
        };
        // Add new columns in common base class
        AddColumns(con, "Heatpump_Waermepumpen", columns3, "float");
        stdOut.WriteLine("Migration: Heatpump database base tables and child tables preprared for database version 4.");
      }
    }

    /// <summary>
    /// Sends one ALTER TABLE … DROP COLUMN per name, in the order given. A failing statement throws
    /// out of the loop, and the columns dropped before it stay dropped.
    /// </summary>
    private static void DropColumns(SqlCeConnection connection, String tableName, params String[] columnNames)
    {
      foreach (var columnName in columnNames)
      {
        var cmd = connection.CreateCommand();
        // The names are formatted straight into the SQL text, so they have to be plain
        // identifiers, like the constants this class passes in.
        cmd.CommandText = String.Format("alter table {0} drop column {1}", tableName, columnName);
        cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Adds every named column with the same datatype. For example, names {"A","B"} with "float" on
    /// table T run "alter table T add A float" and then "alter table T add B float", and existing
    /// rows get NULL.
    /// </summary>
    private static void AddColumns(SqlCeConnection connection, String tableName, String[] columnNames, String datatype)
    {
      foreach (var columnName in columnNames)
      {
        var cmd = connection.CreateCommand();
        cmd.CommandText = String.Format("alter table {0} add {1} {2}", tableName, columnName, datatype);
        cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Returns MostRecentProductUpdateAt from the first row the reader yields. The query has no
    /// ORDER BY, so when there are several rows, which row comes first depends on the engine.
    /// </summary>
    public static DateTime GetDateOfMostRecentProductUpdate(String connectionString)
    {
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();
         var cmd = con.CreateCommand();
        cmd.CommandText = "SELECT MostRecentProductUpdateAt FROM DatabaseUpdates";
        var rdr = cmd.ExecuteReader();
        rdr.Read();
        return rdr.GetDateTime(0);
      }
    }

    /// <summary>
    /// Follows the same single-row pattern for LastUpdateRunAt.
    /// </summary>
    public static DateTime GetDateOfLastUpdateRun(String connectionString)
    {
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();
        var cmd = con.CreateCommand();
        cmd.CommandText = "SELECT LastUpdateRunAt FROM DatabaseUpdates";
        var rdr = cmd.ExecuteReader();
        rdr.Read();
        return rdr.GetDateTime(0);
      }
    }

    /// <summary>
    /// Returns the Version of the first row as text; for example, 6 becomes "6".
    /// </summary>
    public static String GetDatabaseVersion(String connectionString)
    {
      using (var con = new SqlCeConnection(connectionString))
      {
        con.Open();
        var cmd = con.CreateCommand();
        cmd.CommandText = "SELECT Version FROM DatabaseUpdates";
        var rdr = cmd.ExecuteReader();
        rdr.Read();
        return rdr.GetInt32(0).ToString();
      }
    }
	}
}
