/*
 * Stores and reads ABSTRACT rows in the local SQLite database, with updates and per-project
 * lookups keyed by ID_PROJETO. Each method opens its own SQLiteConnection from the string
 * inherited from ClasseDal, runs one parameterized command, and closes the connection in finally,
 * so no connection state is shared between calls. After an insert, the new row id is passed to
 * ProjetoDal so the project side records the abstract's key. Reads turn NULL columns into 0 or
 * empty strings, so the models returned never carry null text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    /// <summary>
    /// Constructing it runs the ClasseDal constructor, which builds and logs the connection string
    /// that GetStringConexaoCompleta returns here.
    /// </summary>
    class AbstractDal : ClasseDal
    {
        /// <summary>
        /// Returns the SQLite rowid of the new row, the same value given to ProjetoDal; the caller
        /// receives it only after that second step has also completed.
        /// </summary>
        public long InserirAbstract(AbstractModel abstractModel)
        {
            var conexao = new SQLiteConnection();

            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                // INSERT and SELECT last_insert_rowid() run as one command on this same
                // connection, so ExecuteScalar yields the id produced by this INSERT;
                // last_insert_rowid is per connection, so inserts on other connections do not
                // change it.
                var cmd = new SQLiteCommand
                {
                    CommandText = @"INSERT INTO ABSTRACT (ID_PROJETO, TITLE, SUBTITLE, TEXT_ABSTRACT, KEYWORDS) 
                                    VALUES (@ID_PROJETO, @TITLE, @SUBTITLE, @TEXT_ABSTRACT, @KEYWORDS) ; SELECT last_insert_rowid();"
                };

                // Parameters are bound by name, so their order here need not follow the column
                // list in the SQL.
                cmd.Parameters.AddWithValue("@ID_PROJETO", abstractModel.IdProjeto);
                cmd.Parameters.AddWithValue("@TITLE", abstractModel.Title);
                cmd.Parameters.AddWithValue("@SUBTITLE", abstractModel.Subtitle);
                cmd.Parameters.AddWithValue("@TEXT_ABSTRACT", abstractModel.TextAbstract);
                cmd.Parameters.AddWithValue("@KEYWORDS", abstractModel.Keywords);
                cmd.Connection = conexao;

                // Convert.ToInt64 converts whatever numeric object the provider returns for the
                // scalar into a long.
                var result = Convert.ToInt64(cmd.ExecuteScalar());

                // Após inserir Abstract, deve inserir ou atualizar a chave estrangeira dele na respectiva tabela no banco PROJETO
                var chaveEstrangeira = ChaveEstrangeiraProjeto.ID_ABSTRACT.ToString();
                long idAbstract = result;
                // Inserir ou atualizar 
                var projetoDal = new ProjetoDal();
                // Runs while this method's connection is still open, before finally closes it; the
                // key name is passed as the enum member's text. No transaction spans the two
                // steps, so if this call throws, the ABSTRACT row stays inserted and its id is not
                // returned.
                projetoDal.AtualizarChaveEstrangeiraParteTrabalho(chaveEstrangeira, idAbstract);

                return result;
            }
            catch (SqlException sqlException)
            {
                // Only SqlException is caught; other exception types skip this log and reach the
                // caller as thrown. The rethrow keeps just the message, dropping the original type
                // and stack trace.
                DebugSistema.GravarLogErro(sqlException, "InserirAbstract");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                // Runs on success and on every exception, so the connection opened above is closed
                // on all paths.
                conexao.Close();
            }

        }

        /// <summary>
        /// Matches by ID_PROJETO, not by IdAbstract, so every ABSTRACT row of that project is
        /// overwritten and the model's IdAbstract is ignored. If the project has no row, nothing
        /// changes and no error is raised, because the affected-row count from ExecuteNonQuery is
        /// discarded.
        /// </summary>
        public void AtualizarAbstract(AbstractModel abstractModel)
        {
            var conexao = new SQLiteConnection();

            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                var cmd = new SQLiteCommand
                {
                    CommandText = @"UPDATE ABSTRACT SET TITLE = @TITLE, SUBTITLE = @SUBTITLE, TEXT_ABSTRACT = @TEXT_ABSTRACT, KEYWORDS = @KEYWORDS 
                                    WHERE ID_PROJETO = @ID_PROJETO"
                };

                cmd.Parameters.AddWithValue("@TITLE", abstractModel.Title);
                cmd.Parameters.AddWithValue("@SUBTITLE", abstractModel.Subtitle);
                cmd.Parameters.AddWithValue("@TEXT_ABSTRACT", abstractModel.TextAbstract);
                cmd.Parameters.AddWithValue("@KEYWORDS", abstractModel.Keywords);
                cmd.Parameters.AddWithValue("@ID_PROJETO", abstractModel.IdProjeto);


                cmd.Connection = conexao;

                cmd.ExecuteNonQuery();

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "AtualizarAbstract");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Loads the whole ABSTRACT table into a DataTable and maps each row in table order; an
        /// empty table yields an empty list, not null.
        /// </summary>
        public List<AbstractModel> BuscarListaAbstract()
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                var cmd = new SQLiteCommand
                {
                    CommandText = @"SELECT * FROM ABSTRACT",
                    Connection = conexao
                };

                var da = new SQLiteDataAdapter(cmd);

                var ds = new DataTable();

                da.Fill(ds);

                var listaAbstract = new List<AbstractModel>();

                // Montar o objeto e add na lista
                foreach (DataRow dr in ds.Rows)
                {
                    // Field<long?> with ?? turns NULL ids into 0 and NULL text into string.Empty;
                    // for example, a row whose SUBTITLE is NULL produces Subtitle == "".
                    var abstractModel = new AbstractModel
                    {
                        IdAbstract = dr.Field<long?>("ID_ABSTRACT") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        Title = dr.Field<string>("TITLE") ?? string.Empty,
                        Subtitle = dr.Field<string>("SUBTITLE") ?? string.Empty,
                        TextAbstract = dr.Field<string>("TEXT_ABSTRACT") ?? string.Empty,
                        Keywords = dr.Field<string>("KEYWORDS") ?? string.Empty
                    };

                    listaAbstract.Add(abstractModel);
                }

                return listaAbstract;

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "BuscarListaAbstract");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Only the first matching row is used. When idProjeto has no row, a new AbstractModel is
        /// returned instead of null, so a null check cannot detect absence.
        /// </summary>
        public AbstractModel BuscarAbstractDoProjeto(long idProjeto)
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                var cmd = new SQLiteCommand
                {
                    CommandText = @"SELECT * FROM ABSTRACT WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = conexao
                };

                cmd.Parameters.AddWithValue("@ID_PROJETO", idProjeto);

                var da = new SQLiteDataAdapter(cmd);

                var ds = new DataTable();

                da.Fill(ds);

                if (ds.Rows.Count > 0)
                {
                    var row = ds.Rows[0];

                    var abstractModel = new AbstractModel
                    {
                        IdAbstract = row.Field<long?>("ID_ABSTRACT") ?? 0,
                        IdProjeto = row.Field<long?>("ID_PROJETO") ?? 0,
                        Title = row.Field<string>("TITLE") ?? string.Empty,
                        Subtitle = row.Field<string>("SUBTITLE") ?? string.Empty,
                        TextAbstract = row.Field<string>("TEXT_ABSTRACT") ?? string.Empty,
                        Keywords = row.Field<string>("KEYWORDS") ?? string.Empty,
                    };

                    return abstractModel;
                }

                return new AbstractModel();

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "BuscarAbstractDoProjeto");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }
    }
}
