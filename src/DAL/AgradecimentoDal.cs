/*
 * Stores and reads the acknowledgements text (AGRADECIMENTO table) in the SQLite database, one
 * command per call on a connection opened and closed inside the method. Inserting returns the new
 * rowid and then reports it to ProjetoDal under the ID_AGRADECIMENTO key name. Updates and the
 * per-project lookup select rows by ID_PROJETO. Reads replace NULL ids with 0 and NULL text with
 * an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    class AgradecimentoDal : ClasseDal
    {
        /// <summary>
        /// The returned id comes from last_insert_rowid() on the same connection as the INSERT, and
        /// it is returned only after ProjetoDal has been told about it.
        /// </summary>
        public long InserirAgradecimento(AgradecimentoModel agradecimentoModel)
        {
            var conexao = new SQLiteConnection();

            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                // Both statements are in one command text, so ExecuteScalar returns the SELECT's
                // single value, which is the rowid that this INSERT generated.
                var cmd = new SQLiteCommand
                {
                    CommandText = @"INSERT INTO AGRADECIMENTO (ID_PROJETO, TEXTO_AGRADECIMENTO) 
                                    VALUES (@ID_PROJETO, @TEXTO_AGRADECIMENTO) ; SELECT last_insert_rowid();"
                };

                cmd.Parameters.AddWithValue("@ID_PROJETO", agradecimentoModel.IdProjeto);
                cmd.Parameters.AddWithValue("@TEXTO_AGRADECIMENTO", agradecimentoModel.TextoAgradecimento);
                cmd.Connection = conexao;

                // The scalar is converted to long before it is used as the foreign-key value.
                var result = Convert.ToInt64(cmd.ExecuteScalar());

                // Após inserir Agradecimento, deve inserir ou atualizar a chave estrangeira dele na respectiva tabela no banco PROJETO
                var chaveEstrangeira = ENUM.ChaveEstrangeiraProjeto.ID_AGRADECIMENTO.ToString();
                long idAgradecimento = result;
                // Inserir ou atualizar 
                var projetoDal = new ProjetoDal();
                // Called before finally closes this connection. Nothing rolls the insert back if
                // this call fails, so an AGRADECIMENTO row can exist without the project being
                // updated.
                projetoDal.AtualizarChaveEstrangeiraParteTrabalho(chaveEstrangeira, idAgradecimento);

                return result;
            }
            catch (SqlException sqlException)
            {
                // Only SqlException is logged here, under this method's name, and rethrown as a
                // plain Exception carrying just the message; any other exception propagates
                // unchanged.
                DebugSistema.GravarLogErro(sqlException, "InserirAgradecimento");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }

        }

        /// <summary>
        /// Rewrites TEXTO_AGRADECIMENTO on every row with the model's IdProjeto and ignores
        /// IdAgradecimento. If no row matches, the call silently changes nothing.
        /// </summary>
        public void AtualizarAgradecimento(AgradecimentoModel agradecimentoModel)
        {
            var conexao = new SQLiteConnection();

            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                var cmd = new SQLiteCommand
                {
                    CommandText = @"UPDATE AGRADECIMENTO SET TEXTO_AGRADECIMENTO = @TEXTO_AGRADECIMENTO
                                    WHERE ID_PROJETO = @ID_PROJETO"
                };

                cmd.Parameters.AddWithValue("@TEXTO_AGRADECIMENTO", agradecimentoModel.TextoAgradecimento);
                cmd.Parameters.AddWithValue("@ID_PROJETO", agradecimentoModel.IdProjeto);


                cmd.Connection = conexao;

                cmd.ExecuteNonQuery();

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "AtualizarAgradecimento");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Returns one model per row of the whole table, or an empty list when the table is empty.
        /// </summary>
        public List<AgradecimentoModel> BuscarListaAgradecimento()
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                var cmd = new SQLiteCommand
                {
                    CommandText = @"SELECT * FROM AGRADECIMENTO",
                    Connection = conexao
                };

                var da = new SQLiteDataAdapter(cmd);

                var ds = new DataTable();

                da.Fill(ds);

                var listaAgradecimento = new List<AgradecimentoModel>();

                // Montar o objeto e add na lista
                foreach (DataRow dr in ds.Rows)
                {
                    // NULL ID_AGRADECIMENTO or ID_PROJETO become 0, and NULL text becomes
                    // string.Empty.
                    var agradecimentoModel = new AgradecimentoModel
                    {
                        IdAgradecimento = dr.Field<long?>("ID_AGRADECIMENTO") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        TextoAgradecimento = dr.Field<string>("TEXTO_AGRADECIMENTO") ?? string.Empty,
                    };

                    listaAgradecimento.Add(agradecimentoModel);
                }

                return listaAgradecimento;

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "BuscarListaAgradecimento");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Runs the same SELECT filtered by project and builds a model from the first row it finds.
        /// </summary>
        public AgradecimentoModel BuscarAgradecimentoDoProjeto(long idProjeto)
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                var cmd = new SQLiteCommand
                {
                    CommandText = @"SELECT * FROM AGRADECIMENTO WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = conexao
                };

                cmd.Parameters.AddWithValue("@ID_PROJETO", idProjeto);

                var da = new SQLiteDataAdapter(cmd);

                var ds = new DataTable();

                da.Fill(ds);

                // With several rows for one project, only the first row the adapter filled is used
                // and the rest are ignored.
                if (ds.Rows.Count > 0)
                {
                    var row = ds.Rows[0];

                    var agradecimentoModel = new AgradecimentoModel
                    {
                        IdAgradecimento = row.Field<long?>("ID_AGRADECIMENTO") ?? 0,
                        IdProjeto = row.Field<long?>("ID_PROJETO") ?? 0,
                        TextoAgradecimento = row.Field<string>("TEXTO_AGRADECIMENTO") ?? string.Empty,
                    };

                    return agradecimentoModel;
                }

                // No row for the project gives a freshly constructed model, never null.
                return new AgradecimentoModel();

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "BuscarAgradecimentoDoProjeto");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }
    }
}
