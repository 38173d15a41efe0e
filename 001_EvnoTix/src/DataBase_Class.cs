using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvnoTix
{
    /// <summary>
    /// Wraps one SqlConnection that is built once in the constructor and shared by every query
    /// method. Each method opens it if it is not open, runs one command, and closes it again in a
    /// finally block. The queued procedure parameters from Add_Parameter are read only by
    /// Run_Procedure.
    /// </summary>
    public class DataBase_Class
    {
        /// <summary>
        /// Created in the constructor but not opened there; each method opens it on demand and
        /// closes it again before returning.
        /// </summary>
        SqlConnection oCon = null;
        /// <summary>
        /// Kept as two parallel lists, so the name at index i pairs with the value at index i.
        /// Add_Parameter appends to both together to keep them aligned, and both stay null until
        /// its first call.
        /// </summary>
        private StringCollection parameterNames;
        private ArrayList parameterValues;
        /// <summary>
        /// Creates either list on first use, then appends the pair. A repeated name is stored again
        /// as a separate entry.
        /// </summary>
        public void Add_Parameter(string parameterName, object parameterValue)
        {
            
            if (parameterNames == null)
                parameterNames = new StringCollection();
            if (parameterValues == null)
                parameterValues = new ArrayList();

            parameterNames.Add(parameterName);
            parameterValues.Add(parameterValue);
            
        }
        /// <summary>
        /// Does nothing while the lists are still null. Run_Procedure never clears them, so queued
        /// parameters are sent again on every later procedure call until this runs.
        /// </summary>
        public void Clear_Parameter()
        {
            if (parameterNames != null)
                parameterNames.Clear();
            if (parameterValues != null)
                parameterValues.Clear();
            
        }
        /// <summary>
        /// Only builds the connection object; the server is first contacted when a query method
        /// opens it.
        /// </summary>
        public DataBase_Class(string _ConnectionString)
        {
            ConnectionString = _ConnectionString;
            oCon = new SqlConnection(ConnectionString);
        }

        #region Get Table
        /// <summary>
        /// Runs Query exactly as given and loads every returned row into a new DataTable. On a
        /// command error the message is shown in a MessageBox and the table is returned as Load
        /// left it (empty if ExecuteReader failed), so callers never see the exception.
        /// </summary>
        public DataTable GetTable(string Query)
        {
		DataTable table = new DataTable();

            using (SqlCommand oCmd = new SqlCommand())
            {

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = Query;
                // Open sits outside the try, so a failed Open throws to the caller instead of
                // reaching the MessageBox.
                if (oCmd.Connection.State != ConnectionState.Open)
                    oCmd.Connection.Open();

                try
                {
                    SqlDataReader dr = oCmd.ExecuteReader();
                    table.Load(dr);
                    dr.Close();
                }
                catch (Exception hata)
                {
                    MessageBox.Show(hata.Message);
                }
                finally
                {
                    // The finally runs on success and on failure, so oCon is closed before the
                    // next method is called.
                    if (oCmd.Connection.State != ConnectionState.Closed)
                        oCmd.Connection.Close();
                }

                return table;
            }
        }
        /// <summary>
        /// Builds the text from both arguments. For example, TableName "Events" with ID 7 gives
        /// Select * from Events where id=7, so the table needs a column named id.
        /// </summary>
        public DataTable GetTable(string TableName,int ID)
        {
	    DataTable table = new DataTable();

            using (SqlCommand oCmd = new SqlCommand())
            {

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = "Select * from "+ TableName +" where id=" + ID.ToString();
                if (oCmd.Connection.State != ConnectionState.Open)
                    oCmd.Connection.Open();

                try
                {
                    SqlDataReader dr = oCmd.ExecuteReader();
                    table.Load(dr);
                    dr.Close();
                }
                catch (Exception hata)
                {
                    MessageBox.Show(hata.Message);
                }
                finally
                {
                    if (oCmd.Connection.State != ConnectionState.Closed)
                        oCmd.Connection.Close();
                }
                return table;
            }
        }
        /// <summary>
        /// An empty Query_Criteria drops the Where clause and returns the whole table. A null
        /// Query_Criteria is not equal to string.Empty, so it takes the Where branch with nothing
        /// after "Where ".
        /// </summary>
        public DataTable GetTable(string TableName, string Query_Criteria)
        {
	    DataTable table = new DataTable();

            using (SqlCommand oCmd = new SqlCommand())
            {
                

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                if (Query_Criteria != string.Empty)
                    oCmd.CommandText = "Select * from " + TableName + " Where " + Query_Criteria;
                else
                    oCmd.CommandText = "Select * from " + TableName;
                if (oCmd.Connection.State != ConnectionState.Open)
                    oCmd.Connection.Open();

                try
                {
                    SqlDataReader dr = oCmd.ExecuteReader();
                    table.Load(dr);
                    dr.Close();
                }
                catch (Exception hata)
                {
                    MessageBox.Show(hata.Message);
                }
                finally
                {
                    if (oCmd.Connection.State != ConnectionState.Closed)
                        oCmd.Connection.Close();

                }

                return table;
            }
        }
        /// <summary>
        /// fields goes into the text unchanged. For example, "id, name" with table "Events" and
        /// empty criteria gives Select id, name from Events.
        /// </summary>
        public DataTable GetTable(string fields, string TableName, string Query_Criteria)
        {
	    DataTable table = new DataTable();

            using (SqlCommand oCmd = new SqlCommand())
            {
                

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                if (Query_Criteria != string.Empty)
                    oCmd.CommandText = "Select " + fields + " from " + TableName + " Where " + Query_Criteria;
                else
                    oCmd.CommandText = "Select " + fields + " from " + TableName;
                if (oCmd.Connection.State != ConnectionState.Open)
                    oCmd.Connection.Open();

                try
                {
                    SqlDataReader dr = oCmd.ExecuteReader();
                    table.Load(dr);
                    dr.Close();
                }
                catch (Exception hata)
                {
                    MessageBox.Show(hata.Message);
                }
                finally
                {
                    if (oCmd.Connection.State != ConnectionState.Closed)
                        oCmd.Connection.Close();
                }

                return table;
            }
        }
        /// <summary>
        /// The same id lookup as the two-argument overload, but returning only the columns listed
        /// in fields.
        /// </summary>
        public DataTable GetTable(string fields, string TableName, int ID)
        {
	    DataTable table = new DataTable();

            using (SqlCommand oCmd = new SqlCommand())
            {

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = "Select " + fields + " from "+ TableName +" Where id=" + ID.ToString();
                if (oCmd.Connection.State != ConnectionState.Open)
                    oCmd.Connection.Open();

                try
                {
                    SqlDataReader dr = oCmd.ExecuteReader();
                    table.Load(dr);
                    dr.Close();
                }
                catch (Exception hata)
                {
                    MessageBox.Show(hata.Message);
                }
                finally
                {
                    if (oCmd.Connection.State != ConnectionState.Closed)
                        oCmd.Connection.Close();
                }

                return table;
            }
        }
        #endregion
        #region Send Query
        /// <summary>
        /// Returns the row count from ExecuteNonQuery. On any exception it returns -1 without a
        /// MessageBox. ExecuteNonQuery itself also returns -1 for statements that report no row
        /// count, so -1 alone does not mean the statement failed.
        /// </summary>
        public int SendQuery(string Query)
        {
            using (SqlCommand oCmd = new SqlCommand())
            {

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = Query;
                if (oCmd.Connection.State != ConnectionState.Open)
                    oCmd.Connection.Open();

                int result_effectedRows = -1;
                try
                {
                    result_effectedRows = oCmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    return -1;
                }
                finally
                {
                    if (oCmd.Connection.State != ConnectionState.Closed)
                        oCmd.Connection.Close();
                }

                return result_effectedRows;
            }
        }
        public object Run_Procedure(string procedureName,bool output= false)
        {
            using (SqlCommand oCmd = new SqlCommand())
            {

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.CommandText = procedureName;
                if (oCmd.Connection.State != ConnectionState.Open)
                    oCmd.Connection.Open();

                int i;
                // A null parameterNames means nothing was ever queued. The two lists are created
                // together, so parameterValues is never null here when parameterNames is not.
                if (parameterNames != null)
                for (i = 0; i < parameterNames.Count; i++)
                {
                    oCmd.Parameters.AddWithValue(parameterNames[i], parameterValues[i]);
                }

                    if (output)
                    {
                        // With output set, the procedure must declare an output parameter with
                        // this exact name, or the call fails and returns "HATA".
                        oCmd.Parameters.Add("@deger", System.Data.SqlDbType.Int);
                        oCmd.Parameters["@deger"].Direction = System.Data.ParameterDirection.Output;
                    }
                
                int result_effectedRows = -1;
                try
                {
                    result_effectedRows = oCmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    return "HATA";
                }
                finally
                {
                    if (oCmd.Connection.State != ConnectionState.Closed)
                        oCmd.Connection.Close();
                }

                // SqlCommand fills output parameters when ExecuteNonQuery returns, so the value
                // can still be read after the connection is closed. It is DBNull.Value if the
                // procedure left it unset.
                if (output)
                    return oCmd.Parameters["@deger"].Value;
                else return  result_effectedRows;
            }
        }
        #endregion

        #region Functions
        public object Run_Function(string functionName, ArrayList parameter_Values,bool return_Table=false)
        {
            // Stays String.Empty when the command fails, so an error returns an empty string. A
            // SQL NULL from a scalar function comes back as DBNull.Value.
            object result = String.Empty;
            string parameter_paketi = string.Empty;

            DataTable dt = new DataTable();

            // Builds the placeholder list, whose names must match the ones bound at the next loop.
            // For three values it produces "@p0,@p1,@p2".
            for (int i = 0; i < parameter_Values.Count; i++)
            {

                if (i == 0)
                    parameter_paketi = "@p" + i;
                else
                    parameter_paketi += ",@p" + i;//değerler parametre olarak gider, metinler '' istemez
            }

            using (SqlCommand oCmd = new SqlCommand())
            {

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                for (int i = 0; i < parameter_Values.Count; i++)
                    oCmd.Parameters.AddWithValue("@p" + i, parameter_Values[i]);
                if (oCmd.Connection.State != ConnectionState.Open)
                    oCmd.Connection.Open();


                // The scalar path uses ExecuteScalar and returns only the first column of the
                // first row.
                if (!return_Table)
                {
                    oCmd.CommandText = string.Format("select {0}({1}) ", functionName, parameter_paketi);
                    try
                    {
                        result = oCmd.ExecuteScalar();
                    }
                    catch (Exception hata)
                    {
                        MessageBox.Show(hata.Message);
                    }
                    finally
                    {
                        if (oCmd.Connection.State != ConnectionState.Closed)
                            oCmd.Connection.Close();
                    }
                }
                else
                {
                    oCmd.CommandText = string.Format("Select * from {0}({1}) ", functionName, parameter_paketi);
                    try
                    {
                        SqlDataReader dr = oCmd.ExecuteReader();
                        dt.Load(dr);
                        dr.Close();
                        // result is set only after Load finishes, so a failure here returns the
                        // empty string rather than a partly filled table.
                        result = dt;
                    }
                    catch (Exception hata)
                    {
                        MessageBox.Show(hata.Message);
                    }
                    finally
                    {
                        if (oCmd.Connection.State != ConnectionState.Closed)
                            oCmd.Connection.Close();
                    }

                }




                return result;
            }
        }

        #endregion
        #region Varialbles

        /// <summary>
        /// Set only by the constructor; oCon already holds a copy of it, so changing this later
        /// would not affect the connection.
        /// </summary>
        private string ConnectionString
        {
            get;
            set;
        }
        #endregion

    }
}
