// Tests of the program's database calls through the running SQL Server Express stand-in (stubs/SqlServerExpress),
// on a small database that the stand-in's create mode makes from a script in a temporary folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Astrology;
using Xunit;

namespace PROPHET2012.Tests
{
	/// <summary>
	/// Each test builds its own database: a SQL script is written to a fresh temporary folder, the
	/// server program is run in create mode to turn it into Test.mdf, and the connection string
	/// attaches that file. Dispose clears pooled connections and removes the folder.
	/// </summary>
	public class SqlServerTests : IDisposable
	{
		/// <summary>
		/// The Guid gives each test instance a folder of its own.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "SqlServerTests" + Guid.NewGuid().ToString("N"));
		readonly string conn;

		public SqlServerTests()
		{
			Directory.CreateDirectory(dir);
			// The doubled quote is SQL's escape for one apostrophe; the old RasiTurn row gives
			// truncation something to remove.
			File.WriteAllText(dir + "/t.sql",
				"CREATE TABLE HeadStrings (IdStr nvarchar(50), HEDMAL nvarchar(400));\n" +
				"INSERT INTO HeadStrings VALUES ('RASI1', 'Mesham'), ('RASI2', 'Eda''vam');\n" +
				"CREATE TABLE Horoscope (RegNo INTEGER PRIMARY KEY AUTOINCREMENT, RegDate datetime, Name nvarchar(200), Sex bit, BTime datetime, State varchar(50), District varchar(100));\n" +
				"CREATE TABLE RasiTurn (PlanetName nvarchar(50), FromRasi nvarchar(50), ToRasi nvarchar(50), TurnTime datetime);\n" +
				"INSERT INTO RasiTurn VALUES ('Old', 'A', 'B', '2005-01-01 00:00:00');\n");
			string root = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the build folder to the first parent that holds the stubs folder.
			while (!Directory.Exists(Path.Combine(root, "stubs")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			string dll = Directory.GetFiles(Path.Combine(root, "stubs/SqlServerExpress/bin"), "SqlServerExpress.dll", SearchOption.AllDirectories)[0];
			// Waiting for exit makes sure the database file exists before any test connects.
			Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --create \"" + dir + "/t.sql\" \"" + dir + "/Test.mdf\"") { UseShellExecute = false }).WaitForExit();
			conn = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + dir + "\\Test.mdf;Integrated Security=True;User Instance=True";
		}

		public void Dispose()
		{
			// Pooled connections can keep the file open, so they are cleared before deleting.
			SqlConnection.ClearAllPools();
			Directory.Delete(dir, true);
		}

		[Fact]
		public void LookupsFindHeadStringsWhateverTheCaseOfTheKey()
		{
			// The key matches regardless of case, and the stored apostrophe comes back as a space
			// here.
			Assert.Equal("Eda vam", SqlData.GetSqlData(conn, "HeadStrings", "HEDMAL", "IdStr", "rasi2"));
			Assert.Equal(new[] { "Mesham", "Eda'vam" }, SqlData.GetSqlDataGroup(conn, "HeadStrings", "HEDMAL", "IdStr", "RASI", 1, 2));
		}

		[Fact]
		public void RasiTurnTableIsEmptiedThenFilled()
		{
			// Truncating first removes the old row, so Single finds only the inserted one; the
			// planet name goes into the first column.
			SqlData.TruncateTable(conn, "RasiTurn");
			SqlData.InsertInRasiTurnList(conn, new List<rasiTurn> { new rasiTurn { rasiNameFrom = "Mesham", rasiNameTo = "Edavam", turnTime = new DateTime(2007, 5, 14, 6, 0, 0) } }, "Sun");
			DataSet ds = new DataSet();
			using (SqlConnection con = new SqlConnection(conn))
				new SqlDataAdapter(new SqlCommand("SELECT * FROM RasiTurn", con)).Fill(ds, "RasiTurn");
			Assert.Equal(new object[] { "Sun", "Mesham", "Edavam", new DateTime(2007, 5, 14, 6, 0, 0) }, ds.Tables["RasiTurn"].Rows.Cast<DataRow>().Single().ItemArray);
		}

		[Fact]
		public void AMissingKeyOrTableFails()
		{
			// A missing key throws InvalidOperationException instead of returning a value; a
			// missing table throws SqlException.
			Assert.Throws<InvalidOperationException>(() => SqlData.GetSqlData(conn, "HeadStrings", "HEDMAL", "IdStr", "RASI13"));
			Assert.Throws<SqlException>(() => SqlData.TruncateTable(conn, "Panchanga"));
			Assert.Throws<SqlException>(() => SqlData.InsertInPanchaga(conn, new PanchangaTurn { Engdate = new DateTime(2007, 3, 4), MalDate = "", Panchaga = "" }));
		}
	}
}
