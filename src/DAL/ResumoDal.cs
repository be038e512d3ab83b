/*
 * Stores and reads the RESUMO rows of a project in SQLite. Each public method opens its own
 * connection from GetStringConexaoCompleta and closes it in finally. InserirResumo also passes the
 * new row id, under the key name ID_RESUMO, to ProjetoDal.AtualizarChaveEstrangeiraParteTrabalho,
 * so that link is only made when rows are inserted through it. Updates and single reads select
 * rows by ID_PROJETO, not by ID_RESUMO. A SqlException is logged through GravarLogErro with the
 * method name and rethrown as a plain Exception; any other exception passes through unchanged
 * after the connection is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;
using static FormatterDevExpress.ENUM.ChaveEstrangeiraProjeto;

namespace FormatterDevExpress.DAL
{
    internal class ResumoDal : ClasseDal
    {
        /// <summary>
        /// Inserts one RESUMO row and returns its rowid. The batch runs the INSERT and then SELECT
        /// last_insert_rowid() on the same connection. ExecuteScalar returns the first column of
        /// the first row produced, which comes from the SELECT because the INSERT yields no rows.
        /// last_insert_rowid is tracked per connection, so running the two statements on different
        /// connections would not return this row's id.
        /// </summary>
        public long InserirResumo(ResumoModel resumoModel)
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                            "INSERT INTO RESUMO " +
                            "(ID_PROJETO, TITULO, SUBTITULO, TEXTO_RESUMO, PALAVRAS_CHAVE) " +
                            "VALUES " +
                            "(@ID_PROJETO, @TITULO, @SUBTITULO, @TEXTO_RESUMO, @PALAVRAS_CHAVE) ; " +
                            "SELECT last_insert_rowid();"
                };
                cmd.Parameters.AddWithValue("@ID_PROJETO", resumoModel.IdProjeto);
                cmd.Parameters.AddWithValue("@TITULO", resumoModel.Titulo);
                cmd.Parameters.AddWithValue("@SUBTITULO", resumoModel.Subtitulo);
                cmd.Parameters.AddWithValue("@TEXTO_RESUMO", resumoModel.TextoResumo);
                cmd.Parameters.AddWithValue("@PALAVRAS_CHAVE", resumoModel.PalavrasChave);
                cmd.Connection = con;

                // For example, if the new row got rowid 7, idResumo is 7, and that same value is
                // both linked to the project and returned.
                var idResumo = Convert.ToInt64(cmd.ExecuteScalar());

                // ToString on an enum member yields its name, here "ID_RESUMO", so renaming that
                // member changes the string handed to ProjetoDal.
                var chaveEstrangeira = ID_RESUMO.ToString();

                var projetoDal = new ProjetoDal();
                // Runs only after the INSERT has completed, so if this call throws, the RESUMO row
                // already exists but its id is not returned to the caller.
                projetoDal.AtualizarChaveEstrangeiraParteTrabalho(chaveEstrangeira, idResumo);

                return idResumo;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "InserirResumo");
                // The new Exception keeps only the message, so callers lose the original type and
                // stack trace; those survive only in the log entry written just above.
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Overwrites title, subtitle, text and keywords on every RESUMO row whose ID_PROJETO
        /// matches the model. IdResumo is not used, and ID_PROJETO itself is never changed. If no
        /// row matches, nothing is written and no error is raised, because the affected-row count
        /// from ExecuteNonQuery is discarded.
        /// </summary>
        public void AtualizarResumo(ResumoModel resumoModel)
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                        "UPDATE RESUMO " +
                        "SET " +
                        "TITULO = @TITULO, " +
                        "SUBTITULO = @SUBTITULO, " +
                        "TEXTO_RESUMO = @TEXTO_RESUMO, " +
                        "PALAVRAS_CHAVE = @PALAVRAS_CHAVE " +
                        " WHERE ID_PROJETO = @ID_PROJETO"
                };

                cmd.Parameters.AddWithValue("@TITULO", resumoModel.Titulo);
                cmd.Parameters.AddWithValue("@SUBTITULO", resumoModel.Subtitulo);
                cmd.Parameters.AddWithValue("@TEXTO_RESUMO", resumoModel.TextoResumo);
                cmd.Parameters.AddWithValue("@PALAVRAS_CHAVE", resumoModel.PalavrasChave);
                // Parameters are bound by name, so their order here need not follow the order in
                // the SQL text.
                cmd.Parameters.AddWithValue("@ID_PROJETO", resumoModel.IdProjeto);
                cmd.Connection = con;

                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "AtualizarResumo");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Loads the whole RESUMO table into a DataTable and maps each row to a ResumoModel; an
        /// empty table gives an empty list, not null. NULL ids become 0 and NULL text columns
        /// become String.Empty. Rows come in whatever order SQLite returns them, since the query
        /// has no ORDER BY.
        /// </summary>
        public List<ResumoModel> BuscarListaResumo()
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                        "SELECT * " +
                        "FROM RESUMO",
                    Connection = con
                };

                var da = new SQLiteDataAdapter(cmd);
                var ds = new DataTable();
                da.Fill(ds);

                var listaResumo = new List<ResumoModel>();

                foreach (DataRow dr in ds.Rows)
                {
                    var resumo = new ResumoModel
                    {
                        IdResumo = dr.Field<long?>("ID_RESUMO") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        Titulo = dr.Field<string>("TITULO") ?? String.Empty,
                        Subtitulo = dr.Field<string>("SUBTITULO") ?? String.Empty,
                        TextoResumo = dr.Field<string>("TEXTO_RESUMO") ?? String.Empty,
                        PalavrasChave = dr.Field<string>("PALAVRAS_CHAVE") ?? String.Empty
                    };

                    listaResumo.Add(resumo);
                }

                return listaResumo;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaResumo");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Returns the RESUMO of one project, using only the first row if several share the
        /// ID_PROJETO. With no match it returns a new ResumoModel, whose properties hold the
        /// model's own defaults rather than the 0 and String.Empty used when mapping NULLs.
        /// </summary>
        public ResumoModel BuscarResumoDoProjeto(long idProjeto)
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                        "SELECT * " +
                        "FROM RESUMO " +
                        "WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = con
                };

                cmd.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                var da = new SQLiteDataAdapter(cmd);
                var ds = new DataTable();
                da.Fill(ds);

                if (ds.Rows.Count > 0)
                {
                    var dr = ds.Rows[0];
                    var resumo = new ResumoModel
                    {
                        IdResumo = dr.Field<long?>("ID_RESUMO") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        Titulo = dr.Field<string>("TITULO") ?? String.Empty,
                        Subtitulo = dr.Field<string>("SUBTITULO") ?? String.Empty,
                        TextoResumo = dr.Field<string>("TEXTO_RESUMO") ?? String.Empty,
                        PalavrasChave = dr.Field<string>("PALAVRAS_CHAVE") ?? String.Empty,
                    };

                    return resumo;
                }
                return new ResumoModel();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarResumoDoProjeto");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }
    }
}
