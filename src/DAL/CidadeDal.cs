/*
 * Returns, as a raw DataTable, every CIDADE row whose UF_CIDADE equals the given state code. It
 * opens one connection per call and closes it in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    public class CidadeDal : ClasseDal
    {
        public DataTable ListarCidadesDoEstado(string uf)
        {
            var conexao = new SQLiteConnection();
            try
            {
                #region Query
                conexao.ConnectionString = GetStringConexaoCompleta();
                var query = @"SELECT * FROM CIDADE WHERE UF_CIDADE = @UF_CIDADE";
                var cmd = new SQLiteCommand { CommandText = query, Connection = conexao };
                cmd.Parameters.AddWithValue("@UF_CIDADE", uf);
                // The connection string and command are set up first; the adapter then fills from
                // an already open connection, so finally must close it.
                conexao.Open();
                var da = new SQLiteDataAdapter(cmd);
                var ds = new DataTable();
                da.Fill(ds);
                #endregion

                return ds;
            }
            catch (SqlException sqlException)
            {
                // The log entry records the uf argument alongside the method name.
                DebugSistema.GravarLogErro(sqlException, string.Format("ListarCidadesDoEstado - string uf = {0}", uf));
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }
    }
}
