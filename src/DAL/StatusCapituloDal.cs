/*
 * Stores three boolean flags per project in STATUS_CAPITULO, named for formatted text, figures and
 * tables. It follows the same flow as ResumoDal. Inserting returns the new rowid and hands it to
 * ProjetoDal under the key name ID_STATUS_CAPITULO. Updates and single reads go by ID_PROJETO, and
 * the listing reads the whole table. Each call opens and closes its own SQLite connection, and a
 * SqlException is logged with the method name and rethrown as a plain Exception carrying its
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;
using static FormatterDevExpress.ENUM.ChaveEstrangeiraProjeto;

namespace FormatterDevExpress.DAL
{
    class StatusCapituloDal : ClasseDal
    {
        /// <summary>
        /// Inserts one row with the three flags and returns its rowid. The INSERT and SELECT
        /// last_insert_rowid() share one command and connection, so the id read is the one this
        /// connection just created.
        /// </summary>
        public long InserirStatusCapitulo(StatusCapituloModel statusCapituloModel)
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                            "INSERT INTO STATUS_CAPITULO " +
                            "(ID_PROJETO, TEXTO_FORMATADO, FIGURA_FORMATADO, TABELA_FORMATADO) " +
                            "VALUES " +
                        "(@ID_PROJETO, @TEXTO_FORMATADO, @FIGURA_FORMATADO, @TABELA_FORMATADO) ; " +
                            "SELECT last_insert_rowid();"
                };
                cmd.Parameters.AddWithValue("@ID_PROJETO", statusCapituloModel.IdProjeto);
                cmd.Parameters.AddWithValue("@TEXTO_FORMATADO", statusCapituloModel.TextoFormatado);
                cmd.Parameters.AddWithValue("@FIGURA_FORMATADO", statusCapituloModel.FiguraFormatado);
                cmd.Parameters.AddWithValue("@TABELA_FORMATADO", statusCapituloModel.TabelaFormatado);
                cmd.Connection = con;

                var idStatusCapitulo = Convert.ToInt64(cmd.ExecuteScalar());

                // The member name "ID_STATUS_CAPITULO" is the key string given to ProjetoDal, so
                // the enum member's name is itself part of what ProjetoDal receives.
                var chaveEstrangeira = ID_STATUS_CAPITULO.ToString();

                var projetoDal = new ProjetoDal();
                // Runs after the insert has completed; if it throws, the new STATUS_CAPITULO row
                // stays in the table and its id is not returned.
                projetoDal.AtualizarChaveEstrangeiraParteTrabalho(chaveEstrangeira, idStatusCapitulo);

                return idStatusCapitulo;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "InserirStatusCapitulo");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Overwrites the three flags on every STATUS_CAPITULO row of the given project;
        /// IdStatusCapitulo in the model is not used. If no row matches, nothing changes and no
        /// error is raised, so a project only gets flags stored once a row has been created through
        /// InserirStatusCapitulo.
        /// </summary>
        public void AtualizarStatusCapitulo(StatusCapituloModel statusCapituloModel)
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                        "UPDATE STATUS_CAPITULO " +
                        "SET " +
                        "TEXTO_FORMATADO = @TEXTO_FORMATADO, " +
                        "FIGURA_FORMATADO = @FIGURA_FORMATADO, " +
                        "TABELA_FORMATADO = @TABELA_FORMATADO " +
                        "WHERE ID_PROJETO = @ID_PROJETO"
                };

                cmd.Parameters.AddWithValue("@TEXTO_FORMATADO", statusCapituloModel.TextoFormatado);
                cmd.Parameters.AddWithValue("@FIGURA_FORMATADO", statusCapituloModel.FiguraFormatado);
                cmd.Parameters.AddWithValue("@TABELA_FORMATADO", statusCapituloModel.TabelaFormatado);
                cmd.Parameters.AddWithValue("@ID_PROJETO", statusCapituloModel.IdProjeto);
                cmd.Connection = con;

                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "AtualizarStatusCapitulo");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Reads the entire table; being internal, it can only be called from this assembly. Each
        /// row becomes a StatusCapituloModel, with NULL ids as 0 and NULL flags as false. For
        /// example, a row with TEXTO_FORMATADO NULL and FIGURA_FORMATADO true yields TextoFormatado
        /// false and FiguraFormatado true.
        /// </summary>
        internal List<StatusCapituloModel> BuscarListaStatusCapitulo()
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
                        "FROM STATUS_CAPITULO",
                    Connection = con
                };

                var da = new SQLiteDataAdapter(cmd);
                var ds = new DataTable();
                da.Fill(ds);

                var listaStatusCapitulo = new List<StatusCapituloModel>();

                foreach (DataRow dr in ds.Rows)
                {
                    var statusCapitulo = new StatusCapituloModel
                    {
                        IdStatusCapitulo = dr.Field<long?>("ID_STATUS_CAPITULO") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        TextoFormatado = dr.Field<bool?>("TEXTO_FORMATADO") ?? default(bool),
                        FiguraFormatado = dr.Field<bool?>("FIGURA_FORMATADO") ?? default(bool),
                        TabelaFormatado = dr.Field<bool?>("TABELA_FORMATADO") ?? default(bool),
                    };

                    listaStatusCapitulo.Add(statusCapitulo);
                }

                return listaStatusCapitulo;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaStatusCapitulo");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Returns the first status row of the project, or a new StatusCapituloModel when there is
        /// none. That new model carries the class's own defaults, not values read from the
        /// database.
        /// </summary>
        public StatusCapituloModel BuscarStatusCapituloDoProjeto(long idProjeto)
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
                        "FROM STATUS_CAPITULO " +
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
                    var statusCapitulo = new StatusCapituloModel
                    {
                        IdStatusCapitulo = dr.Field<long?>("ID_STATUS_CAPITULO") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        TextoFormatado = dr.Field<bool?>("TEXTO_FORMATADO") ?? default(bool),
                        FiguraFormatado = dr.Field<bool?>("FIGURA_FORMATADO") ?? default(bool),
                        TabelaFormatado = dr.Field<bool?>("TABELA_FORMATADO") ?? default(bool),                                             
                    };

                    return statusCapitulo;
                }
                return new StatusCapituloModel();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarStatusCapituloDoProjeto");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

    }
}
