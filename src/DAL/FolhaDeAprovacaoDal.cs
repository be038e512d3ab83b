/*
 * Persists a project's approval sheet in SQLite with one short-lived connection per call: a
 * FOLHA_APROVACAO row holding the name, title and university of three examiners. Insertion writes
 * all ten columns, reads back the new rowid and passes it to ProjetoDal so the project points at
 * this sheet. Updates and the single-project lookup select rows by ID_PROJETO, not by the sheet's
 * own id, while the list method returns every sheet. Both reads map NULL ids to 0 and NULL text to
 * an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    /// <summary>
    /// Holds no state of its own. Each method builds its connection from ClasseDal's
    /// GetStringConexaoCompleta, so instances can be created freely and calls need no set order,
    /// except that an update only has an effect once a row for the project exists.
    /// </summary>
    class FolhaDeAprovacaoDal : ClasseDal
    {
        /// <summary>
        /// Returns the rowid SQLite gives the new sheet. There are exactly three examiner slots,
        /// and each is written as given, whether filled or not.
        /// </summary>
        public long InserirFolhaDeAprovacao(FolhaDeAprovacaoModel folhaDeAprovacao)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                // The INSERT and the SELECT of last_insert_rowid travel together in one command,
                // so the id read back belongs to this insert on this connection.
                SQLiteCommand comandSQL = new SQLiteCommand
                {
                    CommandText =
                        "INSERT INTO FOLHA_APROVACAO (ID_PROJETO, EXAMINADOR1, TITULO_EXAMINADOR1, UNIV_EXAMINADOR1, " +
                        "EXAMINADOR2, TITULO_EXAMINADOR2 , UNIV_EXAMINADOR2, EXAMINADOR3, TITULO_EXAMINADOR3 , " +
                        "UNIV_EXAMINADOR3) VALUES (@ID_PROJETO, @EXAMINADOR1, @TITULO_EXAMINADOR1, @UNIV_EXAMINADOR1, " +
                        "@EXAMINADOR2, @TITULO_EXAMINADOR2, @UNIV_EXAMINADOR2, @EXAMINADOR3, " +
                        " @TITULO_EXAMINADOR3, @UNIV_EXAMINADOR3) ; SELECT last_insert_rowid();"
                };

                // Parameters are matched to the placeholders by name, so each of the ten @ names
                // must appear exactly as it does in the SQL text.
                comandSQL.Parameters.AddWithValue("@ID_PROJETO", folhaDeAprovacao.IdProjeto);
                comandSQL.Parameters.AddWithValue("@EXAMINADOR1", folhaDeAprovacao.Examinador1);
                comandSQL.Parameters.AddWithValue("@TITULO_EXAMINADOR1", folhaDeAprovacao.TituloExaminador1);
                comandSQL.Parameters.AddWithValue("@UNIV_EXAMINADOR1", folhaDeAprovacao.UnivExaminador1);

                comandSQL.Parameters.AddWithValue("@EXAMINADOR2", folhaDeAprovacao.Examinador2);
                comandSQL.Parameters.AddWithValue("@TITULO_EXAMINADOR2", folhaDeAprovacao.TituloExaminador2);
                comandSQL.Parameters.AddWithValue("@UNIV_EXAMINADOR2", folhaDeAprovacao.UnivExaminador2);


                comandSQL.Parameters.AddWithValue("@EXAMINADOR3", folhaDeAprovacao.Examinador3);
                comandSQL.Parameters.AddWithValue("@TITULO_EXAMINADOR3", folhaDeAprovacao.TituloExaminador3);
                comandSQL.Parameters.AddWithValue("@UNIV_EXAMINADOR3", folhaDeAprovacao.UnivExaminador3);


                comandSQL.Connection = conexao;

                // ExecuteScalar yields the first column of the first row produced, which is the
                // SELECT's result since the INSERT returns none; Convert.ToInt64 turns that boxed
                // value into the id.
                long idFolhaDeAprovacao = Convert.ToInt64(comandSQL.ExecuteScalar());

                //Atualiza chave estrangeira na projeto.
                string nomeChaveEstrangeira = ChaveEstrangeiraProjeto.ID_FOLHA_APROVACAO.ToString();
                // The value handed on is the sheet's id, and the column name is the enum member's
                // text, "ID_FOLHA_APROVACAO". ProjetoDal decides which project row receives it, as
                // no project id goes along.
                long valorChaveEstrangeira = idFolhaDeAprovacao;

                ProjetoDal projetoDal = new ProjetoDal();
                // Runs while this method's connection is still open and after the sheet row is
                // already stored; an exception here still reaches the finally block below.
                projetoDal.AtualizarChaveEstrangeiraParteTrabalho(nomeChaveEstrangeira, valorChaveEstrangeira);

                return idFolhaDeAprovacao;
            }
            catch (SqlException e)
            {
                // A SqlException is logged under this method's name and rethrown as a plain
                // Exception holding only its message, so the original type and stack trace do not
                // reach the caller.
                DebugSistema.GravarLogErro(e, "InserirFolhaDeAprovacao");
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on every exit, including returns and exceptions from Open or the queries;
                // closing a connection that never opened does nothing.
                conexao.Close();
            }
        }

        /// <summary>
        /// Overwrites all nine examiner columns of every row carrying the model's IdProjeto;
        /// IdFolhaAprovacao is not consulted. Fields left empty in the model replace whatever was
        /// stored. A project with no sheet yet is left untouched without any error, since the
        /// affected-row count is ignored.
        /// </summary>
        public void AtualizarFolhaDeAprovacao(FolhaDeAprovacaoModel folhaDeAprovacao)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                SQLiteCommand comandSQL = new SQLiteCommand
                {
                    CommandText =
                        "UPDATE FOLHA_APROVACAO SET EXAMINADOR1 = @EXAMINADOR1, " +
                        "TITULO_EXAMINADOR1 = @TITULO_EXAMINADOR1, UNIV_EXAMINADOR1 = @UNIV_EXAMINADOR1, " +
                        "EXAMINADOR2 = @EXAMINADOR2, TITULO_EXAMINADOR2 = @TITULO_EXAMINADOR2, " +
                        "UNIV_EXAMINADOR2 = @UNIV_EXAMINADOR2, EXAMINADOR3 = @EXAMINADOR3, " +
                        "TITULO_EXAMINADOR3 = @TITULO_EXAMINADOR3, UNIV_EXAMINADOR3 = @UNIV_EXAMINADOR3 " +
                        "WHERE ID_PROJETO = @ID_PROJETO"
                };

                comandSQL.Parameters.AddWithValue("@EXAMINADOR1", folhaDeAprovacao.Examinador1);
                comandSQL.Parameters.AddWithValue("@TITULO_EXAMINADOR1", folhaDeAprovacao.TituloExaminador1);
                comandSQL.Parameters.AddWithValue("@UNIV_EXAMINADOR1", folhaDeAprovacao.UnivExaminador1);

                comandSQL.Parameters.AddWithValue("@EXAMINADOR2", folhaDeAprovacao.Examinador2);
                comandSQL.Parameters.AddWithValue("@TITULO_EXAMINADOR2", folhaDeAprovacao.TituloExaminador2);
                comandSQL.Parameters.AddWithValue("@UNIV_EXAMINADOR2", folhaDeAprovacao.UnivExaminador2);


                comandSQL.Parameters.AddWithValue("@EXAMINADOR3", folhaDeAprovacao.Examinador3);
                comandSQL.Parameters.AddWithValue("@TITULO_EXAMINADOR3", folhaDeAprovacao.TituloExaminador3);
                comandSQL.Parameters.AddWithValue("@UNIV_EXAMINADOR3", folhaDeAprovacao.UnivExaminador3);

                // Added after the SET values, unlike in the insert; binding is by name, so this
                // order has no effect on the statement.
                comandSQL.Parameters.AddWithValue("@ID_PROJETO", folhaDeAprovacao.IdProjeto);


                comandSQL.Connection = conexao;

                // The return value, the number of rows changed, is discarded, so zero matches and
                // several matches look the same to the caller.
                comandSQL.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "AtualizarFolhaDeAprovacao");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Returns one model per stored sheet across all projects, unordered because the query has
        /// no ORDER BY; an empty table yields an empty list.
        /// </summary>
        public List<FolhaDeAprovacaoModel> BuscarListaFolhaAprovacao()
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                var comandSQL = new SQLiteCommand {CommandText = "SELECT * FROM FOLHA_APROVACAO", Connection = conexao};

                var dataAdapter = new SQLiteDataAdapter(comandSQL);
                var dt = new DataTable();

                dataAdapter.Fill(dt);

                var folhaDeAprovacoes = new List<FolhaDeAprovacaoModel>();

                foreach (DataRow dataRow in dt.Rows)
                {
                    // Field<long?> and Field<string> accept NULL, and the ?? fallbacks turn those
                    // into 0 and string.Empty. For example, a row whose EXAMINADOR2 is NULL gives
                    // Examinador2 == "" rather than null.
                    var folhaDeAprovacao = new FolhaDeAprovacaoModel
                    {
                        IdFolhaAprovacao = dataRow.Field<long?>("ID_FOLHA_APROVACAO") ?? 0,
                        IdProjeto = dataRow.Field<long?>("ID_PROJETO") ?? 0,

                        Examinador1 = dataRow.Field<string>("EXAMINADOR1") ?? string.Empty,
                        TituloExaminador1 = dataRow.Field<string>("TITULO_EXAMINADOR1") ?? string.Empty,
                        UnivExaminador1 = dataRow.Field<string>("UNIV_EXAMINADOR1") ?? string.Empty,
                        
                        Examinador2 = dataRow.Field<string>("EXAMINADOR2") ?? string.Empty,
                        TituloExaminador2 = dataRow.Field<string>("TITULO_EXAMINADOR2") ?? string.Empty,
                        UnivExaminador2 = dataRow.Field<string>("UNIV_EXAMINADOR2") ?? string.Empty,
                        
                        Examinador3 = dataRow.Field<string>("EXAMINADOR3") ?? string.Empty,
                        TituloExaminador3 = dataRow.Field<string>("TITULO_EXAMINADOR3") ?? string.Empty,
                        UnivExaminador3 = dataRow.Field<string>("UNIV_EXAMINADOR3") ?? string.Empty
                    };
                    folhaDeAprovacoes.Add(folhaDeAprovacao);
                }

                return folhaDeAprovacoes;
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "BuscarListaFolhaAprovacao");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Reads the sheet of one project, taking only the first row if more than one matches.
        /// </summary>
        public FolhaDeAprovacaoModel BuscarFolhaDeAprovacaoDoProjeto(long idProjeto)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                var comandSQL = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM FOLHA_APROVACAO WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = conexao
                };
                comandSQL.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                var dataAdapter = new SQLiteDataAdapter(comandSQL);
                var dt = new DataTable();

                dataAdapter.Fill(dt);

                // When no row matches, the method falls through to return a new, unfilled model
                // instead of null, so callers have to look at its fields to tell a missing sheet
                // from a stored one.
                if (dt.Rows.Count > 0)
                {
                    // Rows beyond the first are ignored, so with duplicate sheets for one project
                    // the result depends on the order SQLite returns them.
                    var dataRow = dt.Rows[0];
                    var folhaDeAprovacao = new FolhaDeAprovacaoModel()
                    {
                        IdFolhaAprovacao = dataRow.Field<long?>("ID_FOLHA_APROVACAO") ?? 0,
                        IdProjeto = dataRow.Field<long?>("ID_PROJETO") ?? 0,

                        Examinador1 = dataRow.Field<string>("EXAMINADOR1") ?? string.Empty,
                        TituloExaminador1 = dataRow.Field<string>("TITULO_EXAMINADOR1") ?? string.Empty,
                        UnivExaminador1 = dataRow.Field<string>("UNIV_EXAMINADOR1") ?? string.Empty,

                        Examinador2 = dataRow.Field<string>("EXAMINADOR2") ?? string.Empty,
                        TituloExaminador2 = dataRow.Field<string>("TITULO_EXAMINADOR2") ?? string.Empty,
                        UnivExaminador2 = dataRow.Field<string>("UNIV_EXAMINADOR2") ?? string.Empty,

                        Examinador3 = dataRow.Field<string>("EXAMINADOR3") ?? string.Empty,
                        TituloExaminador3 = dataRow.Field<string>("TITULO_EXAMINADOR3") ?? string.Empty,
                        UnivExaminador3 = dataRow.Field<string>("UNIV_EXAMINADOR3") ?? string.Empty
                    };
                    return folhaDeAprovacao;
                }
                return new FolhaDeAprovacaoModel();
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "BuscarFolhaDeAprovacaoDoProjeto");
                throw new Exception(e.Message);
            }
            finally
            {
                // Executed on every exit path, including the early return inside the if; Close on
                // an unopened connection has no effect.
                conexao.Close();
            }
        }
    }
}
