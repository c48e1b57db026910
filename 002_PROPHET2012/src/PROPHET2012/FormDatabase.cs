using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PROPHET2012
{
    /// <summary>
    /// Edit > Prophet: a grid over the table that the SELECT statement names, in Prophet2014SQL.mdf
    /// (FrmBureau: Customers2010.mdf). Save writes the changed, added and deleted rows back; the
    /// first column is the key.
    /// </summary>
    public partial class FormDatabase : Form
    {
        private string DataConnString;
        private string TableName;
        private string SelectStatement;
        private DataTable Table;

        public FormDatabase(string title, string selectStatement)
            : this(title, selectStatement, "Prophet2014SQL.mdf")
        {
        }

        protected FormDatabase(string title, string selectStatement, string mdfName)
        {
            InitializeComponent();
            string[] SaveFolder = Application.StartupPath.Split(System.IO.Path.DirectorySeparatorChar);
            string DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + SaveFolder[SaveFolder.Length - 1];
            DataConnString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + DatabasePath + "\\" + mdfName + ";Integrated Security=True;User Instance=True";
            Text = title;
            SelectStatement = selectStatement;
            // "Select * From HeadStrings" gives HeadStrings.
            TableName = selectStatement.Substring(selectStatement.ToUpper().LastIndexOf(" FROM ") + 6).Trim();
            FillTable();
        }

        private void FillTable()
        {
            Table = new DataTable(TableName);
            new SqlDataAdapter(SelectStatement, DataConnString).Fill(Table);
            // Mono's grid shows a new table only when unbound first.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = Table;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Rows are added here: Mono's grid mixes up the rows it adds to a bound table itself.
            Table.Rows.Add(Table.NewRow());
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            BindingContext[Table].EndCurrentEdit();
            string Key = "[" + Table.Columns[0].ColumnName + "]";
            SqlConnection con = new SqlConnection(DataConnString);
            try
            {
                con.Open();
                foreach (DataRow Row in Table.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    SqlCommand cmd = new SqlCommand("", con);
                    List<string> Cols = new List<string>();
                    List<string> Pars = new List<string>();
                    if (Row.RowState != DataRowState.Added)
                        cmd.Parameters.AddWithValue("@Key", Row[0, DataRowVersion.Original]);
                    if (Row.RowState == DataRowState.Deleted)
                        cmd.CommandText = "DELETE FROM " + TableName + " WHERE (" + Key + " = @Key)";
                    else
                    {
                        foreach (DataColumn Col in Table.Columns)
                        {
                            // A new row leaves its empty cells to the table's defaults (an identity key too).
                            if (Row.RowState == DataRowState.Added && Row[Col] == DBNull.Value)
                                continue;
                            Cols.Add("[" + Col.ColumnName + "]");
                            Pars.Add("@P" + Col.Ordinal);
                            cmd.Parameters.AddWithValue("@P" + Col.Ordinal, Row[Col]);
                        }
                        if (Row.RowState == DataRowState.Added)
                            cmd.CommandText = "INSERT INTO " + TableName + " (" + string.Join(", ", Cols) + ") VALUES (" + string.Join(", ", Pars) + ")";
                        else
                        {
                            for (int i = 0; i < Cols.Count; i++)
                                Cols[i] += " = " + Pars[i];
                            cmd.CommandText = "UPDATE " + TableName + " SET " + string.Join(", ", Cols) + " WHERE (" + Key + " = @Key)";
                        }
                    }
                    // A new row left empty is not written.
                    if (Pars.Count > 0 || Row.RowState == DataRowState.Deleted)
                        cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    // A row written is not sent again when a later row fails.
                    Row.AcceptChanges();
                }
                // Read again, so that keys the server gave the new rows show.
                FillTable();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
            finally
            {
                con.Close();
            }
        }
    }
}
