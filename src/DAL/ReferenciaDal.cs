/*
 * Stores and reads bibliographic references in the REFERENCIA table. Each row links a project and
 * a chapter id to the complete reference text, the two paragraph forms with and without the
 * author, and a bold-text value. References can be inserted, read all at once or for one project,
 * and deleted one at a time by id. Each method opens its own connection and closes it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.DAL
{
    /// <summary>
    /// Gets its connection string from ClasseDal. ProjetoDal calls BuscarListaReferenciasDoProjeto
    /// when it loads projects.
    /// </summary>
    internal class ReferenciaDal : ClasseDal
    {
        /// <summary>
        /// Inserts one reference and returns the rowid SQLite assigned to it. The INSERT and SELECT
        /// last_insert_rowid() share one command and connection, so the id read belongs to this
        /// insert.
        /// </summary>
        public long InserirReferencia(ReferenciaModel referenciaModel)
        {
            SQLiteConnection cn = new SQLiteConnection();

            try
            {
                cn.ConnectionString = GetStringConexaoCompleta();
                cn.Open();

                // The leading ";" ends the INSERT, so the SELECT runs as a second statement, and
                // ExecuteScalar returns its single value.
                SQLiteCommand cmd = new SQLiteCommand
                {
                    CommandText = "INSERT INTO REFERENCIA (ID_PROJETO, ID_CAPITULO, TEXTO_REFERENCIA_COMPLETA, TEXTO_REFERENCIA_PARAGRAFO_COM_AUTOR_INCLUIDO, TEXTO_REFERENCIA_PARAGRAFO_SEM_AUTOR_INCLUIDO, TEXTO_NEGRITO) " +
                    "VALUES (@ID_PROJETO, @ID_CAPITULO, @TEXTO_REFERENCIA_COMPLETA, @TEXTO_REFERENCIA_PARAGRAFO_COM_AUTOR_INCLUIDO, @TEXTO_REFERENCIA_PARAGRAFO_SEM_AUTOR_INCLUIDO, @TEXTO_NEGRITO) " +
                    "; SELECT last_insert_rowid();"
                };

                cmd.Parameters.AddWithValue("@ID_PROJETO", referenciaModel.IdProjeto);
                cmd.Parameters.AddWithValue("@ID_CAPITULO", referenciaModel.IdCapitulo);
                cmd.Parameters.AddWithValue("@TEXTO_REFERENCIA_COMPLETA", referenciaModel.TextoReferenciaCompleta);
                cmd.Parameters.AddWithValue("@TEXTO_REFERENCIA_PARAGRAFO_COM_AUTOR_INCLUIDO", referenciaModel.TextoReferenciaParagrafoComAutorIncluido);
                cmd.Parameters.AddWithValue("@TEXTO_REFERENCIA_PARAGRAFO_SEM_AUTOR_INCLUIDO", referenciaModel.TextoReferenciaParagrafoSemAutorIncluido);
                cmd.Parameters.AddWithValue("TEXTO_NEGRITO", referenciaModel.TextoNegrito);
                cmd.Connection = cn;

                // Convert.ToInt64 turns the scalar into the new ID_REFERENCIA, for example 12 for
                // the twelfth row of an empty table.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "InserirReferencia");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Returns every reference in the table, for all projects. An empty table yields an empty
        /// list.
        /// </summary>
        public List<ReferenciaModel> BuscarListaReferencias()
        {
            SQLiteConnection cn = new SQLiteConnection();

            try
            {
                cn.ConnectionString = GetStringConexaoCompleta();
                cn.Open();

                SQLiteCommand cmd = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM REFERENCIA",
                    Connection = cn
                };

                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                DataTable dtLista = new DataTable();

                // Fill loads the whole result into memory before the connection is closed in
                // finally.
                da.Fill(dtLista);

                List<ReferenciaModel> listaReferencias = new List<ReferenciaModel>();

                foreach (DataRow dr in dtLista.Rows)
                {
                    // NULL ids become 0 and NULL texts become empty strings, so callers never see
                    // null in these fields.
                    ReferenciaModel referenciaModel = new ReferenciaModel
                    {
                        IdReferencia = dr.Field<long?>("ID_REFERENCIA") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        IdCapitulo = dr.Field<long?>("ID_CAPITULO") ?? 0,
                        TextoReferenciaCompleta = dr.Field<string>("TEXTO_REFERENCIA_COMPLETA") ?? string.Empty,
                        TextoReferenciaParagrafoComAutorIncluido = dr.Field<string>("TEXTO_REFERENCIA_PARAGRAFO_COM_AUTOR_INCLUIDO") ?? string.Empty,
                        TextoReferenciaParagrafoSemAutorIncluido = dr.Field<string>("TEXTO_REFERENCIA_PARAGRAFO_SEM_AUTOR_INCLUIDO") ?? string.Empty,
                        TextoNegrito = dr.Field<string>("TEXTO_NEGRITO") ?? string.Empty
                    };

                    listaReferencias.Add(referenciaModel);
                }

                return listaReferencias;
            }
            catch (SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarlistaReferencias");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Same mapping as BuscarListaReferencias, but limited to the rows whose ID_PROJETO equals
        /// idProjeto. An id with no references, such as 0, gives an empty list.
        /// </summary>
        public List<ReferenciaModel> BuscarListaReferenciasDoProjeto(long idProjeto)
        {
            SQLiteConnection cn = new SQLiteConnection();

            try
            {
                cn.ConnectionString = GetStringConexaoCompleta();
                cn.Open();

                SQLiteCommand cmd = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM REFERENCIA WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = cn
                };

                // The project id is bound as a parameter rather than written into the SQL text.
                cmd.Parameters.AddWithValue("@ID_PROJETO", idProjeto);

                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                DataTable dtLista = new DataTable();

                da.Fill(dtLista);

                List<ReferenciaModel> listaReferencias = new List<ReferenciaModel>();

                foreach (DataRow dr in dtLista.Rows)
                {
                    ReferenciaModel referenciaModel = new ReferenciaModel
                    {
                        IdReferencia = dr.Field<long?>("ID_REFERENCIA") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        IdCapitulo = dr.Field<long?>("ID_CAPITULO") ?? 0,
                        TextoReferenciaCompleta = dr.Field<string>("TEXTO_REFERENCIA_COMPLETA") ?? string.Empty,
                        TextoReferenciaParagrafoComAutorIncluido = dr.Field<string>("TEXTO_REFERENCIA_PARAGRAFO_COM_AUTOR_INCLUIDO") ?? string.Empty,
                        TextoReferenciaParagrafoSemAutorIncluido = dr.Field<string>("TEXTO_REFERENCIA_PARAGRAFO_SEM_AUTOR_INCLUIDO") ?? string.Empty,
                        TextoNegrito = dr.Field<string>("TEXTO_NEGRITO") ?? string.Empty
                    };

                    listaReferencias.Add(referenciaModel);
                }

                return listaReferencias;
            }
            catch (SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaReferenciasDoProjeto");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Deletes the single row whose ID_REFERENCIA matches the model's IdReferencia. If no row
        /// matches, nothing is deleted and no error is raised.
        /// </summary>
        public void ExcluirReferencia(ReferenciaModel referenciaModelExluida)
        {
            SQLiteConnection cn = new SQLiteConnection();

            try
            {
                cn.ConnectionString = GetStringConexaoCompleta();
                cn.Open();

                // CommandType.Text marks the command text as plain SQL. The connection is assigned
                // below, after the parameter is added and before the command runs.
                SQLiteCommand cmd = new SQLiteCommand
                {
                    CommandType = CommandType.Text,
                    CommandText = "DELETE FROM REFERENCIA WHERE ID_REFERENCIA = @ID_REFERENCIA"
                };
                cmd.Parameters.AddWithValue("@ID_REFERENCIA", referenciaModelExluida.IdReferencia);
                cmd.Connection = cn;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarlistaReferencias");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
    }
}
