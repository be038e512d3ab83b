/*
 * Stores and reads rows of the LISTA_TABELA SQLite table, each mapped to a TabelaModel. Every
 * method builds its own connection from GetStringConexaoCompleta, runs one parameterised command
 * and closes the connection in a finally block. No connection or command is shared between calls,
 * so they can be made in any order. Inserting returns the new row id, the two reads differ only by
 * an optional project filter, and deletion removes all rows of one project.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    public class ListaTabelaDal : ClasseDal
    {
        /// <summary>
        /// Writes one table entry and returns its row id. The INSERT and SELECT last_insert_rowid()
        /// run as one batch on the same fresh connection, so the id read back belongs to this
        /// insert and not to one made elsewhere.
        /// </summary>
        public long InserirTabela(TabelaModel tabelaModel)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                        "INSERT INTO LISTA_TABELA (ID_PROJETO, INDICE_TABELA, DESCRICAO_TABELA, FONTE_TABELA, PAGINA_TABELA) VALUES (@ID_PROJETO, @INDICE_TABELA, @DESCRICAO_TABELA, @FONTE_TABELA, @PAGINA_TABELA) ; SELECT last_insert_rowid();"
                };
                cmd.Parameters.AddWithValue("@ID_PROJETO", tabelaModel.IdProjeto);
                cmd.Parameters.AddWithValue("@INDICE_TABELA", tabelaModel.IndiceTabela);
                cmd.Parameters.AddWithValue("@DESCRICAO_TABELA", tabelaModel.DescricaoTabela);
                cmd.Parameters.AddWithValue("@FONTE_TABELA", tabelaModel.FonteTabela);
                cmd.Parameters.AddWithValue("@PAGINA_TABELA", tabelaModel.PaginaTabela);
                cmd.Connection = conexao;
                // The INSERT returns no rows, so ExecuteScalar picks up the single value from the
                // trailing SELECT. Convert.ToInt64 turns that boxed value into the returned long.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException reaches this handler. It is logged under the method name and
                // rethrown as a plain Exception that keeps just the message, so the original type
                // and stack trace do not reach the caller. Other exception types propagate
                // unchanged.
                DebugSistema.GravarLogErro(ex, "InserirTabela");
                throw (new Exception(ex.Message));
            }
            finally
            {
                // Runs on success and on failure, so the connection opened above is closed even
                // when the command throws.
                conexao.Close();
            }
        }

        /// <summary>
        /// Reads every row of LISTA_TABELA regardless of project. The query has no ORDER BY, so
        /// rows come back in whatever order SQLite yields them. An empty table gives an empty list,
        /// never null.
        /// </summary>
        public List<TabelaModel> BuscarListaTabelas()
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM LISTA_TABELA",
                    Connection = conexao
                };
                var da = new SQLiteDataAdapter(cmd);
                var contatosTabela = new DataTable();
                // Fill uses the connection that is already open and leaves it open, so the finally
                // block is what closes it. The whole result set is loaded into memory before
                // mapping.
                da.Fill(contatosTabela);
                var listaTabelaModels = new List<TabelaModel>();
                foreach (DataRow dr in contatosTabela.Rows)
                {
                    // Each nullable column falls back to a default. Missing ids, index and page
                    // become 0 and missing text becomes an empty string, so no mapped field is
                    // null.
                    var listaTabelaModel = new TabelaModel
                    {
                        IdTabela = dr.Field<long?>("ID_TABELA") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        IndiceTabela = dr.Field<int?>("INDICE_TABELA") ?? 0,
                        DescricaoTabela = dr.Field<string>("DESCRICAO_TABELA") ?? string.Empty,
                        FonteTabela = dr.Field<string>("FONTE_TABELA") ?? string.Empty,
                        PaginaTabela = dr.Field<int?>("PAGINA_TABELA") ?? 0
                    };

                    listaTabelaModels.Add(listaTabelaModel);
                }
                return listaTabelaModels;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaTabelas");
                throw (new Exception(ex.Message));
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Uses the same mapping as BuscarListaTabelas but keeps only rows whose ID_PROJETO equals
        /// idProjeto. For example, an id with no rows gives an empty list.
        /// </summary>
        public List<TabelaModel> BuscarListaDeTabelasDoProjeto(long idProjeto)
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM LISTA_TABELA WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = conexao
                };
                cmd.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                var da = new SQLiteDataAdapter(cmd);
                var contatosTabela = new DataTable();
                da.Fill(contatosTabela);
                var listaTabelaModels = new List<TabelaModel>();
                foreach (DataRow dr in contatosTabela.Rows)
                {
                    var listaTabelaModel = new TabelaModel
                    {
                        IdTabela = dr.Field<long?>("ID_TABELA") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        IndiceTabela = dr.Field<int?>("INDICE_TABELA") ?? 0,
                        DescricaoTabela = dr.Field<string>("DESCRICAO_TABELA") ?? string.Empty,
                        FonteTabela = dr.Field<string>("FONTE_TABELA") ?? string.Empty,
                        PaginaTabela = dr.Field<int?>("PAGINA_TABELA") ?? 0
                    };

                    listaTabelaModels.Add(listaTabelaModel);
                }
                return listaTabelaModels;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaTabelas");
                throw (new Exception(ex.Message));
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Deletes every LISTA_TABELA row of the given project in one statement. A project with no
        /// rows changes nothing and raises no error.
        /// </summary>
        public void ExcluirListaTabela(long idProjeto)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText = "DELETE FROM LISTA_TABELA WHERE ID_PROJETO = @ID_PROJETO"
                };
                cmd.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                cmd.Connection = conexao;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this handler catches any Exception and puts the
                // project id in the log text. For idProjeto 7 the label is "ExcluirListaTabela -
                // idProjeto = 7". It then rethrows a new Exception carrying only the message.
                DebugSistema.GravarLogErro(ex, $"ExcluirListaTabela - idProjeto = {idProjeto}");
                throw (new Exception(ex.Message));
            }
            finally
            {
                conexao.Close();
            }
        }
    }
}
