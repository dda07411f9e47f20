/*
 * Static helpers run SQL text or prepared SqlCommand objects against one database whose connection
 * string is held in conString, which keeps its built-in default until baueConString replaces it.
 * The adapter-based read helpers open their own connection from that string. The scalar, execute,
 * insert and select helpers share the static con, opening it on entry and closing it before they
 * return. selectCommand is the exception: it returns with con still open, so its caller must close
 * con before any other shared-connection helper calls Open again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace ameise.database
{
    public class DBAmeise
    {
        public static string conString = "Data Source=(local)\\JTLWAWI;Initial Catalog=eazybusiness;Persist Security Info=True;User ID=sa;Password=<password>";
        public static SqlConnection con = new SqlConnection();
        public static SqlCommand cmd = new SqlCommand();

        /// <summary>
        /// Replaces the string used by every later call; con picks it up because each shared helper
        /// reassigns ConnectionString before opening.
        /// </summary>
        public static void baueConString(string cServer, string cDatenbank, string cUser, string cPass)
        {
            conString = "Data Source=" + cServer + ";Initial Catalog=" + cDatenbank + ";Persist Security Info=True;User ID=" + cUser +";Password=" + cPass;
        }
         

        /// <summary>
        /// Any failure is swallowed and yields null, including a query with no rows, where
        /// dt.Rows[0] throws; null therefore stands for both cases.
        /// </summary>
        public static DataRow getSingleDataRow(string SQL)
        {
            DataRow retVal = null;

            // The adapter opens and closes its own connection from conString, so it never touches
            // the shared con.
            SqlDataAdapter da = new SqlDataAdapter(SQL, conString);
            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
                retVal = dt.Rows[0];
            }
            catch
            {
            }

            return retVal;
        }

        /// <summary>
        /// A failing query returns the table as Fill left it, usually empty, instead of throwing.
        /// </summary>
        public static DataTable getDataRows(string SQL)
        {
            SqlDataAdapter da = new SqlDataAdapter(SQL, conString);
            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
            }
            catch
            {
            }

            return dt;
        }
        
        
        /// <summary>
        /// No result row gives "", and a database NULL also gives "" through DBNull.ToString().
        /// Open throws if con is still open from selectCommand.
        /// </summary>
        public static string getScalar(string SQL)
        {
           string retVal = "";           
         
           con.ConnectionString = conString;
           con.Open();
           try
           {
               cmd.Connection = con;
               cmd.CommandText = SQL;

               Object o = cmd.ExecuteScalar();
               if (o != null)
                   retVal = o.ToString();
           }
           finally
           {
               con.Close();
           }
           
            return retVal;
        }


        public static string getScalar(string SQL, Boolean bOwnConnection)
        {
            string retVal = "";
            if (!bOwnConnection)
            {
                // The shared connection works as in the overload above.
                retVal = getScalar(SQL);
            }
            else
            {
                // The own connection is closed again, so it goes back to the pool.
                using (SqlConnection acon = new SqlConnection())
                using (SqlCommand acmd = new SqlCommand())
                {
                    acon.ConnectionString = conString;
                    acon.Open();

                    acmd.Connection = acon;
                    acmd.CommandText = SQL;

                    // Convert.ToString maps both null and DBNull to "", matching the
                    // shared-connection overload.
                    retVal = Convert.ToString(acmd.ExecuteScalar());
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// The count from ExecuteNonQuery is returned from inside try, and finally still runs, so
        /// con is closed before the caller receives it.
        /// </summary>
        public static int executeCommandSQL(string SQL)
        {
            con.ConnectionString = conString;
            con.Open();

            try
            {
                cmd.Connection = con;
                cmd.CommandText = SQL;

                return cmd.ExecuteNonQuery();
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// The caller supplies the text and parameters; only the connection is attached here, and
        /// the command keeps referring to con afterwards.
        /// </summary>
        public static int updateCommand(SqlCommand command)
        {
            con.ConnectionString = conString;
            con.Open();
            try
            {
                command.Connection = con;
                return command.ExecuteNonQuery();
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Expects a command whose first result column is a key, such as an INSERT that selects the
        /// new identity. A result "42" gives 42, while no row or an empty value gives 0.
        /// Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        public static int insertCommand(SqlCommand command)
        {
            int retval = 0;

            con.ConnectionString = conString;
            con.Open();
            try
            {
                command. Connection = con;
                Object o = command.ExecuteScalar();
                string sRetVal = o != null ? o.ToString() : null;

                if (sRetVal != null && sRetVal.Length > 0)
                   retval = Convert.ToInt32(sRetVal);
            }
            finally
            {
                con.Close();
            }

            return retval;
        }

        public static SqlDataReader selectCommand(SqlCommand command)
        {
            con.ConnectionString = conString;
            con.Open();
            command.Connection = con;

            // The shared connection stays open after return; the caller must close it before the
            // next helper opens it again. A failing command closes it here.
            try
            {
                return command.ExecuteReader();
            }
            catch
            {
                con.Close();
                throw;
            }
        }

        public static List<int> selectKeyList(string SQL, DBSpalte Spalte)
        {
            List<int> retVal = new List<int>();

          con.ConnectionString = conString;
            con.Open();

            try
            {
                SqlCommand command = new SqlCommand();

                command.Connection = con;
                command.CommandText = SQL;
                command.Parameters.Add("@wert", Spalte.getSqlDbTyp(), Spalte.getLaenge());
                command.Parameters["@wert"].Value = Spalte.getWert();

                SqlDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    retVal.Add(Convert.ToInt32(reader[0]));
                }

                reader.Close();
            }
            finally
            {
                con.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Like the form above, but each column is bound under its own name, so the query uses
        /// @Spaltenname for every column passed.
        /// </summary>
        public static List<int> selectKeyList(string SQL, DBSpalte[] Spalten)
        {
            SqlCommand command = new SqlCommand(SQL);
            foreach (DBSpalte Spalte in Spalten)
                DBObjekt.fuegeParameterHinzu(command, Spalte);

            List<int> retVal = new List<int>();
            // On success selectCommand leaves con open, so the finally below is what closes it. On
            // failure selectCommand has already closed con, and the exception leaves before the
            // try.
            SqlDataReader reader = selectCommand(command);
            try
            {
                while (reader.Read())
                    retVal.Add(Convert.ToInt32(reader[0]));
                reader.Close();
            }
            finally
            {
                con.Close();
            }
            return retVal;
        }

    }
}
