/*
 * Reads the whole ESTADO table into a DataTable for callers, with no mapping to a model.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    public class EstadoDal : ClasseDal
    {
        public DataTable ListarEstados()
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                var comandSQL = new SQLiteCommand {CommandText = "SELECT * FROM ESTADO", Connection = conexao};

                var dataAdapter = new SQLiteDataAdapter(comandSQL);
                var dataTable = new DataTable();

                // The connection is never opened explicitly here. Fill opens the closed connection
                // itself and closes it again afterwards, leaving the Close in finally with nothing
                // to do on success.
                dataAdapter.Fill(dataTable);

                return dataTable;
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "ListarEstados");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }
    }
}
