/*
 * Keeps the epigraph of a project, its text and its author, in the SQLite EPIGRAFE table, with
 * each call building, opening and closing its own connection. Insertion writes the row, reads its
 * rowid back and gives that id to ProjetoDal so the project can refer to the epigraph. Updates and
 * the single-project read find rows by ID_PROJETO, while the list read returns every row. Reads
 * map NULL ids to 0 and NULL text to an empty string.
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
    class EpigrafeDal : ClasseDal
    {
        /// <summary>
        /// Returns the new row's id, the same value passed on to ProjetoDal.
        /// </summary>
        public long InserirEpigrafe(EpigrafeModel epigrafeModel)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                SQLiteCommand comandSQL = new SQLiteCommand
                {
                    CommandText =
                        "INSERT INTO EPIGRAFE (ID_PROJETO, TEXTO_EPIGRAFE, AUTOR_EPIGRAFE) " +
                        "VALUES (@ID_PROJETO, @TEXTO_EPIGRAFE, @AUTOR_EPIGRAFE) ; SELECT last_insert_rowid();"
                };

                comandSQL.Parameters.AddWithValue("@ID_PROJETO", epigrafeModel.IdProjeto);
                comandSQL.Parameters.AddWithValue("@TEXTO_EPIGRAFE", epigrafeModel.TextoEpigrafe);
                comandSQL.Parameters.AddWithValue("@AUTOR_EPIGRAFE", epigrafeModel.AutorEpigrafe);

                comandSQL.Connection = conexao;

                // ExecuteScalar hands back the result of the trailing SELECT, since the INSERT
                // produces no rows. This works because both statements share the connection that
                // did the insert.
                long idEpigrafe = Convert.ToInt64(comandSQL.ExecuteScalar());

                //Atualiza chave estrangeira na projeto.
                string nomeChaveEstrangeira = ChaveEstrangeiraProjeto.ID_EPIGRAFE.ToString();
                // The column name sent to ProjetoDal is the enum member's text, "ID_EPIGRAFE";
                // only that name and the new id go along.
                long valorChaveEstrangeira = idEpigrafe;

                ProjetoDal projetoDal = new ProjetoDal();
                projetoDal.AtualizarChaveEstrangeiraParteTrabalho(nomeChaveEstrangeira, valorChaveEstrangeira);

                return idEpigrafe;
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "InserirEpigrafe");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Replaces both text and author on every row with the model's IdProjeto; IdEpigrafe plays
        /// no part. A project without an epigraph row is left as it is with no error, since
        /// ExecuteNonQuery's row count is ignored.
        /// </summary>
        public void AtualizarEpigrafe(EpigrafeModel epigrafeModel)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                SQLiteCommand comandSQL = new SQLiteCommand
                {
                    CommandText =
                        "UPDATE EPIGRAFE SET TEXTO_EPIGRAFE = @TEXTO_EPIGRAFE, " +
                        "AUTOR_EPIGRAFE = @AUTOR_EPIGRAFE  WHERE ID_PROJETO = @ID_PROJETO"
                };

                // These are added in a different order than in the insert; named parameters bind
                // by name, so the order does not matter.
                comandSQL.Parameters.AddWithValue("@TEXTO_EPIGRAFE", epigrafeModel.TextoEpigrafe);
                comandSQL.Parameters.AddWithValue("@AUTOR_EPIGRAFE", epigrafeModel.AutorEpigrafe);
                comandSQL.Parameters.AddWithValue("@ID_PROJETO", epigrafeModel.IdProjeto);

                comandSQL.Connection = conexao;

                comandSQL.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "AtualizarEpigrafe");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Reads all epigraphs of all projects, unordered because the SELECT has no ORDER BY; no
        /// rows gives an empty list.
        /// </summary>
        public List<EpigrafeModel> BuscarListaEpigrafe()
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                var comandSQL = new SQLiteCommand {CommandText = "SELECT * FROM EPIGRAFE", Connection = conexao};

                var dataAdapter = new SQLiteDataAdapter(comandSQL);
                var dt = new DataTable();

                dataAdapter.Fill(dt);

                var epigrafes = new List<EpigrafeModel>();

                foreach (DataRow dataRow in dt.Rows)
                {
                    // The nullable Field calls plus ?? mean that a NULL AUTOR_EPIGRAFE, for
                    // example, yields AutorEpigrafe == "" rather than null or an exception.
                    var epigrafe = new EpigrafeModel
                    {
                        IdEpigrafe = dataRow.Field<long?>("ID_EPIGRAFE") ?? 0,
                        IdProjeto = dataRow.Field<long?>("ID_PROJETO") ?? 0,
                        TextoEpigrafe = dataRow.Field<string>("TEXTO_EPIGRAFE") ?? string.Empty,
                        AutorEpigrafe = dataRow.Field<string>("AUTOR_EPIGRAFE") ?? string.Empty
                    };
                    epigrafes.Add(epigrafe);
                }

                return epigrafes;
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "BuscarListaEpigrafe");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Looks up the epigraph of one project, using only the first row if several match.
        /// </summary>
        public EpigrafeModel BuscarEpigrafeDoProjeto(long idProjeto)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                var comandSQL =  new SQLiteCommand
                {
                    CommandText = "SELECT * FROM EPIGRAFE WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = conexao
                };

                comandSQL.Parameters.AddWithValue("@ID_PROJETO", idProjeto);

                var dataAdapter = new SQLiteDataAdapter(comandSQL);
                var dt = new DataTable();

                dataAdapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    var dataRow = dt.Rows[0];
                    var epigrafe = new EpigrafeModel
                    {
                        IdEpigrafe = dataRow.Field<long?>("ID_EPIGRAFE") ?? 0,
                        IdProjeto = dataRow.Field<long?>("ID_PROJETO") ?? 0,
                        TextoEpigrafe = dataRow.Field<string>("TEXTO_EPIGRAFE") ?? string.Empty,
                        AutorEpigrafe = dataRow.Field<string>("AUTOR_EPIGRAFE") ?? string.Empty
                    };
                    return epigrafe;
                }
                // Reached when no row matches: a new, unfilled model is returned instead of null,
                // so callers must check its fields to know whether an epigraph exists.
                return new EpigrafeModel();
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "BuscarEpigrafeDoProjeto");
                throw new Exception(e.Message);
            }
            finally
            {
                // Executed on every exit path; Close on a connection that never opened has no
                // effect.
                conexao.Close();
            }
        }
    }
}
