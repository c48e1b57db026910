/*
 * Wraps ADO.NET calls to SQL Server. Each method opens its own connection from the given string,
 * runs one statement or repeats one, and closes the connection before it returns. Values travel as
 * parameters, while table and column names are joined into the SQL text after CheckName accepts
 * them. The single-value readers take the first matching row and throw when there is none.
 * GetSqlIdenticalDataGroup and GetSqlAllYogaIdName read every row, and GetLatLonTZ returns "Error"
 * instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Astrology
{
    #region ...... SqlData Read Uptions ......

    public class SqlData
    {

        /// <summary>
        /// Accepts only letters, digits, '_', '.', '[' and ']', so dbo.[Table_1] passes while any
        /// space, quote or semicolon throws ArgumentException. Char.IsLetterOrDigit also accepts
        /// non-Latin letters. A null name comes back as null and joins into the statement as empty
        /// text.
        /// </summary>
        private static String CheckName(String name)
        {
            if (name != null)
            {
                foreach (char ch in name)
                {
                    if (!(Char.IsLetterOrDigit(ch) || ch == '_' || ch == '.' || ch == '[' || ch == ']'))
                        throw new ArgumentException("Invalid SQL identifier: " + name);
                }
            }
            return name;
        }

        /// <summary>
        /// An insert error closes the connection and goes on to the caller. A null remark is
        /// stored as NULL.
        /// </summary>
        public static void InsertInPanchaga(String ConnString, PanchangaTurn panTurn)
        {
            SqlConnection PanConnection = new SqlConnection(ConnString);
            PanConnection.Open();
            SqlCommand Command = new SqlCommand("INSERT INTO Panchanga ([EngDate], [MalDate],[Panchanga], [Remarks]) VALUES (@EngDate, @MalDate, @Panchanga, @Remarks)", PanConnection);
            Command.Parameters.Add("@EngDate", SqlDbType.DateTime).Value = panTurn.Engdate;
            Command.Parameters.Add("@MalDate", SqlDbType.NVarChar).Value = panTurn.MalDate;
            Command.Parameters.Add("@Panchanga", SqlDbType.NVarChar).Value = panTurn.Panchaga;
            Command.Parameters.Add("@Remarks", SqlDbType.NVarChar).Value = (object)panTurn.Remarks ?? DBNull.Value;
            // On failure the connection is closed before rethrowing, and the finally disposes the
            // command in both cases.
            try
            {
                Command.ExecuteNonQuery();
            }
            catch
            {
                PanConnection.Close();
                throw;
            }
            finally
            {
                Command.Dispose();
            }
            PanConnection.Close();
        }

        /// <summary>
        /// Uses one connection for all rows; a failing row closes it and its error goes on to the
        /// caller, so the rows after it are not written.
        /// </summary>
        public static void InsertInRasiTurnList(String ConnString, List<rasiTurn> rasiTurnList, String PlntName)
        {
            SqlConnection Connection = new SqlConnection(ConnString);
            Connection.Open();
            foreach (rasiTurn rTurn in rasiTurnList)
            {
                // Each row gets a new command on the shared open connection, and every row gets
                // the same planet name.
                SqlCommand Command = new SqlCommand("INSERT INTO RasiTurn ([PlanetName], [FromRasi],[ToRasi], [TurnTime]) VALUES (@PlanetName, @FromRasi, @ToRasi, @TurnTime)", Connection);
                Command.Parameters.Add("@PlanetName", SqlDbType.NVarChar).Value = PlntName;
                Command.Parameters.Add("@FromRasi", SqlDbType.NVarChar).Value = rTurn.rasiNameFrom;
                Command.Parameters.Add("@ToRasi", SqlDbType.NVarChar).Value = rTurn.rasiNameTo;
                Command.Parameters.Add("@TurnTime", SqlDbType.DateTime).Value = rTurn.turnTime;
                try
                {
                    Command.ExecuteNonQuery();
                }
                catch
                {
                    Connection.Close();
                    throw;
                }
                finally
                {
                    Command.Dispose();
                }
            }
            Connection.Close();
        }

        public static void TruncateTable(String ConnString, String TableName)
        {
            SqlConnection SqlConn = new SqlConnection(ConnString);

            // TRUNCATE removes every row at once. Because a table name can't be passed as a
            // parameter, it goes through CheckName instead. The finally closes the connection even
            // when the statement fails.
            SqlCommand myCommand = new SqlCommand("TRUNCATE TABLE " + CheckName(TableName), SqlConn);
            SqlConn.Open();
            try
            {
                myCommand.ExecuteNonQuery();
            }
            finally
            {
                myCommand.Dispose();
                SqlConn.Close();
            }

        }

        /// <summary>
        /// Deletes every row whose IdCol equals IdNoValue; deleting nothing is not an error. The
        /// parameter's size of 255 caps the length of the value sent, and the fourth argument only
        /// sets SourceColumn, which ExecuteNonQuery does not use.
        /// </summary>
        public static void DeleteRecord(String ConnString, String TableName, String IdCol, String IdNoValue)
        {
            SqlConnection SqlConn = new SqlConnection(ConnString);
            SqlCommand myCommand = new SqlCommand("DELETE FROM " + CheckName(TableName) + " WHERE (" + CheckName(IdCol) + " = @PARA)", SqlConn);
            myCommand.Parameters.Add("@PARA", SqlDbType.VarChar, 255, IdCol).Value = IdNoValue;
            SqlConn.Open();
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            SqlConn.Close();
            SqlConn.Dispose();

        }

        /// <summary>
        /// When no row matches, GetInt32 throws, since Read's result is not checked. A NULL or
        /// non-int column also throws. The connection is closed either way.
        /// </summary>
        public static int GetSqlDataInt(String ConnString, String TableName, String ColName, String IdCol, String IdNoValue)
        {
            int IntValue = 0;
            SqlConnection Connection = new SqlConnection(ConnString);
            SqlCommand Command = new SqlCommand();
            SqlDataReader reader;
            Command.Connection = Connection;
            Command.CommandText = "SELECT " + CheckName(ColName) + " FROM " + CheckName(TableName) + " WHERE (" + CheckName(IdCol) + " = @PARA)";
            Command.Parameters.Add("@PARA", SqlDbType.VarChar, 255, IdCol).Value = IdNoValue;
            Connection.Open();
            reader = Command.ExecuteReader();
            try
            {
                reader.Read();
                IntValue = reader.GetInt32(0);
            }
            finally
            {
                reader.Close();
                Command.Dispose();
                Connection.Close();
            }

            return IntValue;
        }

        /// <summary>
        /// Reads one string column from the first matching row. No row, a NULL or a non-string
        /// column throws after the connection is closed. Single quotes and backticks are then
        /// replaced by spaces, so "a'b`c" returns "a b c".
        /// </summary>
        public static String GetSqlData(String ConnString, String TableName, String ColName, String IdCol, String IdNoValue)
        {
            String StrValue;
            SqlConnection Connection = new SqlConnection(ConnString);
            SqlCommand Command = new SqlCommand();
            SqlDataReader reader;
            Command.Connection = Connection;
            Command.CommandText = "SELECT " + CheckName(ColName) + " FROM " + CheckName(TableName) + " WHERE (" + CheckName(IdCol) + " = @PARA)";
            Command.Parameters.Add("@PARA", SqlDbType.VarChar, 255, IdCol).Value = IdNoValue;
            Connection.Open();
            reader = Command.ExecuteReader();
            try
            {
                reader.Read();
                StrValue = reader.GetString(0);
            }
            finally
            {
                reader.Close();
                Command.Dispose();
                Connection.Close();
            }
            StrValue = StrValue.Replace('\'', ' ').Replace('`', ' ');
            return StrValue;
        }

        /// <summary>
        /// Looks up keys IdNoValue+Start through IdNoValue+End inclusive; for "Y", 1 and 3 the keys
        /// are "Y1", "Y2" and "Y3". Every key must exist, or GetString throws; the connection is
        /// closed either way.
        /// </summary>
        public static List<String> GetSqlDataGroup(String ConnString, String TableName, String ColName, String IdCol, String IdNoValue, int Start, int End)
        {
            List<String> RetStr = new List<String>();

            SqlConnection Connection = new SqlConnection(ConnString);
            SqlCommand Command = new SqlCommand();
            SqlDataReader reader;

            Command.Connection = Connection;
            Command.CommandText = "SELECT " + CheckName(ColName) + " FROM " + CheckName(TableName) + " WHERE (" + CheckName(IdCol) + " = @PARA)";
            Connection.Open();
            try
            {
                // If Start is greater than End, the loop never runs and an empty list is returned,
                // though the connection is still opened.
                for (int i = Start; i <= End; i++)
                {
                    // One command is reused, with its parameter cleared and re-added for each key.
                    // Each reader is closed before the next ExecuteReader, because a reader still
                    // open on this connection would make that call fail unless the connection
                    // string enables multiple active result sets.
                    Command.Parameters.Clear();
                    Command.Parameters.Add("@PARA", SqlDbType.VarChar, 255, IdCol).Value = IdNoValue + i.ToString();
                    reader = Command.ExecuteReader();
                    reader.Read();
                    RetStr.Add(reader.GetString(0));
                    reader.Close();
                }
            }
            finally
            {
                Connection.Close();
                Command.Dispose();
                Connection.Dispose();
            }

            return RetStr;
        }

        /// <summary>
        /// Returns the first column of every row whose IdCol equals IdColString, in whatever order
        /// the server sends them, since there is no ORDER BY. No match gives an empty list, and a
        /// NULL value makes GetString throw.
        /// </summary>
        public static List<String> GetSqlIdenticalDataGroup(String ConnString, String TableName, String ColName, String IdCol, String IdColString)
        {
            List<String> RetStr = new List<String>();

            SqlConnection Connection = new SqlConnection(ConnString);
            SqlCommand Command = new SqlCommand();
            

            Command.Connection = Connection;
            Command.CommandText = "SELECT " + CheckName(ColName) + " FROM " + CheckName(TableName) + " WHERE (" + CheckName(IdCol) + " = @PARA)";
            Command.Parameters.Add("@PARA", SqlDbType.VarChar, 255, IdCol).Value = IdColString;
            Connection.Open();
            SqlDataReader reader = Command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    RetStr.Add(reader.GetString(0));
                }
            }
            finally
            {
                // Always call Close when done reading.
                reader.Close();
                Connection.Close();
                Command.Dispose();
                Connection.Dispose();
            }
            return RetStr;
        }

        /// <summary>
        /// Builds column names from Lan; Lan = X selects Type, NameX, ConditionX and DetilX.
        /// CheckName(Lan) runs while the text is being joined, so an invalid Lan throws before any
        /// command text exists, which also covers the other two uses. DetilX becomes Result, and a
        /// missing row makes GetString throw.
        /// </summary>
        public static YogaData GetSqlDataYogaDetails(String ConnString, String IdNoValue, String Lan)
        {
            YogaData Yoga;
            

            SqlConnection Connection = new SqlConnection(ConnString);
            SqlCommand Command = new SqlCommand();
            SqlDataReader reader;

            Command.Connection = Connection;
            Command.CommandText = "SELECT Type, Name" + CheckName(Lan) + ", Condition" + Lan + ", Detil" + Lan + " FROM MahaYogas WHERE (ID = @PARA)";
            Command.Parameters.Add("@PARA", SqlDbType.VarChar, 255, "ID").Value = IdNoValue;
            Connection.Open();

            reader = Command.ExecuteReader();
            try
            {
                reader.Read();
                Yoga.ID = IdNoValue;
                Yoga.Name = reader.GetString(1);
                Yoga.Type = reader.GetString(0);
                Yoga.Condition = reader.GetString(2);
                Yoga.Result = reader.GetString(3);
            }
            finally
            {
                reader.Close();
                Connection.Close();
                Command.Dispose();
                Connection.Dispose();
            }

            return Yoga;

        }

        /// <summary>
        /// Lists every MahaYogas row as a YogaIdName built from ID, Type and the Name column for
        /// Lan, with false as the last argument, in the order the server returns.
        /// </summary>
        public static ArrayList GetSqlAllYogaIdName(String ConnString, String Lan)
        {
            ArrayList ret = new ArrayList();

            SqlConnection Connection = new SqlConnection(ConnString);
            SqlCommand Command = new SqlCommand();
            SqlDataReader reader;
            Command.Connection = Connection;
            Command.CommandText = "SELECT ID,Type,Name" + CheckName(Lan) + "  FROM  MahaYogas";
            Connection.Open();
            reader = Command.ExecuteReader();
            while (reader.Read())
            {
                ret.Add(new YogaIdName(reader.GetString(0), reader.GetString(1), reader.GetString(2), false));
            }
            
            reader.Close();
            Connection.Close();
            Command.Dispose();
            Connection.Dispose();

            return ret;

        }

        /// <summary>
        /// Reads only the first row for the state and place and joins it as "LAT1:LAT2
        /// LATNS|LONG1:LONG2 LONGEW|TZHour:TZMin, TZName". For example, "10:30 N|76:15 E|5:30, IST"
        /// holds the pieces that LatLonLoc turns into 10.5, 76.25 and 17.5. LATNS, LONGEW, TZHour
        /// and TZName are read with GetString, so they must be text columns; the others use
        /// GetValue. No match returns "Error".
        /// </summary>
        public static String GetLatLonTZ(String Con_String, String State, String Place)
        {
            String ret = "Error";
            SqlConnection LatLonConnection = new SqlConnection(Con_String);
            SqlCommand LatLonCommand = new SqlCommand();
            LatLonCommand.Connection = LatLonConnection;
            LatLonCommand.CommandText = "SELECT LAT1, LAT2, LATNS, LONG1, LONG2, LONGEW, TZHour, TZMin, TZName FROM LATLON WHERE (STCOUNT =  @STCOUNT) AND (PLACE = @PLACE)";
            LatLonCommand.Parameters.Add("@STCOUNT", SqlDbType.VarChar).Value = State;
            LatLonCommand.Parameters.Add("@PLACE", SqlDbType.VarChar).Value = Place;
            LatLonConnection.Open();

            SqlDataReader LatLonCmd_reader = LatLonCommand.ExecuteReader();
            LatLonCmd_reader.Read();
            // HasRows tells whether the result has any row at all, so here it is true exactly when
            // Read found the first row.
            if (LatLonCmd_reader.HasRows)
            {
                ret = LatLonCmd_reader.GetValue(0).ToString() + ":" + LatLonCmd_reader.GetValue(1).ToString() + " " +  LatLonCmd_reader.GetString(2) + "|" +
                    LatLonCmd_reader.GetValue(3).ToString() + ":" + LatLonCmd_reader.GetValue(4).ToString() + " " + LatLonCmd_reader.GetString(5) + "|" +
                    LatLonCmd_reader.GetString(6) + ":" + LatLonCmd_reader.GetValue(7).ToString() + ", " + LatLonCmd_reader.GetString(8);

            }
                

            LatLonCmd_reader.Close();
            LatLonCommand.Dispose(); 

            LatLonConnection.Close();

            return ret;
        }

        /// <summary>
        /// Same as the state-and-place overload, but matches on PLACE alone and appends "|" plus
        /// STCOUNT. When several states share the place name, only the first row the server returns
        /// is used.
        /// </summary>
        public static String GetLatLonTZ(String Con_String, String Place)
        {
            String ret = "Error";
            SqlConnection LatLonConnection = new SqlConnection(Con_String);
            SqlCommand LatLonCommand = new SqlCommand();
            LatLonCommand.Connection = LatLonConnection;
            LatLonCommand.CommandText = "SELECT LAT1, LAT2, LATNS, LONG1, LONG2, LONGEW, TZHour, TZMin, TZName, STCOUNT FROM LATLON WHERE (PLACE = @PLACE)";
            LatLonCommand.Parameters.Add("@PLACE", SqlDbType.VarChar).Value = Place;
            LatLonConnection.Open();

            SqlDataReader LatLonCmd_reader = LatLonCommand.ExecuteReader();
            LatLonCmd_reader.Read();
            if (LatLonCmd_reader.HasRows)
            {
                ret = LatLonCmd_reader.GetValue(0).ToString() + ":" + LatLonCmd_reader.GetValue(1).ToString() + " " + LatLonCmd_reader.GetString(2) + "|" +
                    LatLonCmd_reader.GetValue(3).ToString() + ":" + LatLonCmd_reader.GetValue(4).ToString() + " " + LatLonCmd_reader.GetString(5) + "|" +
                    LatLonCmd_reader.GetString(6) + ":" + LatLonCmd_reader.GetValue(7).ToString() + ", " + LatLonCmd_reader.GetString(8) + "|" +  LatLonCmd_reader.GetString(9);

            }


            LatLonCmd_reader.Close();
            LatLonCommand.Dispose();

            LatLonConnection.Close();

            return ret;
        }
    }

    #endregion
}
