/*
 * Stores and reads the dedication text of a project in the SQLite DEDICATORIA table, opening and
 * closing a fresh connection inside each call. Inserting adds a row, reads back its rowid and
 * passes that id to ProjetoDal so the project record can refer to it. Updating and the per-project
 * lookup select rows by ID_PROJETO, not by the dedication's own id. Both reads turn NULL columns
 * into 0 or an empty string.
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
    class DedicatoriaDal : ClasseDal
    {
        /// <summary>
        /// Returns the id SQLite assigned to the new row, which is the same id handed to ProjetoDal
        /// below.
        /// </summary>
        public long InserirDedicatoria(DedicatoriaModel dedicatoriaModel)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                SQLiteCommand comandSQL = new SQLiteCommand
                {
                    CommandText =
                        "INSERT INTO DEDICATORIA (ID_PROJETO, TEXTO_DEDICATORIA) VALUES (@ID_PROJETO, @TEXTO_DEDICATORIA) ; " +
                        "SELECT last_insert_rowid();"
                };

                comandSQL.Parameters.AddWithValue("@ID_PROJETO", dedicatoriaModel.IdProjeto);
                comandSQL.Parameters.AddWithValue("@TEXTO_DEDICATORIA", dedicatoriaModel.TextoDedicatoria);

                comandSQL.Connection = conexao;

                // The INSERT and SELECT run as one command. ExecuteScalar returns the first column
                // of the first row produced, which comes from the SELECT because the INSERT yields
                // none. last_insert_rowid is per connection, so it reports this insert.
                long idDedicatoria = Convert.ToInt64(comandSQL.ExecuteScalar());

                //Atualiza chave estrangeira na projeto.
                string nomeChaveEstrangeira = ChaveEstrangeiraProjeto.ID_DEDICATORIA.ToString();
                // ProjetoDal receives the enum member's name as text, "ID_DEDICATORIA", and the
                // new id; no project id is passed along.
                long valorChaveEstrangeira = idDedicatoria;
                
                ProjetoDal projetoDal = new ProjetoDal();
                // Runs after the dedication row is already stored and while this method's
                // connection is still open.
                projetoDal.AtualizarChaveEstrangeiraParteTrabalho(nomeChaveEstrangeira, valorChaveEstrangeira);

                return idDedicatoria;
            }
            catch (SqlException e)
            {
                // A SqlException is logged under this method's name and rethrown as a plain
                // Exception carrying only the message, so the caller loses the original type and
                // stack trace.
                DebugSistema.GravarLogErro(e, "InserirDedicatoria");
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on every exit, including returns and failures in Open; closing a connection
                // that never opened does nothing.
                conexao.Close();
            }
        }

        /// <summary>
        /// Sets the text on every row whose ID_PROJETO matches; the model's IdDedicatorio is not
        /// used. If the project has no dedication row yet, nothing changes and no error is raised,
        /// because the affected-row count is discarded.
        /// </summary>
        public void AtualizarDedicatoria(DedicatoriaModel dedicatoriaModel)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                SQLiteCommand comandSQL = new SQLiteCommand
                {
                    CommandText =
                        "UPDATE DEDICATORIA SET TEXTO_DEDICATORIA = @TEXTO_DEDICATORIA WHERE ID_PROJETO = @ID_PROJETO"
                };
                comandSQL.Parameters.AddWithValue("@ID_PROJETO", dedicatoriaModel.IdProjeto);
                comandSQL.Parameters.AddWithValue("@TEXTO_DEDICATORIA", dedicatoriaModel.TextoDedicatoria);

                comandSQL.Connection = conexao;

                comandSQL.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "AtualizarDedicatoria");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Returns one model per row of the whole table, in the order SQLite yields them since the
        /// query has no ORDER BY; an empty table gives an empty list.
        /// </summary>
        public List<DedicatoriaModel> BuscarListaDedicatoria()
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                var comandSQL = new SQLiteCommand {CommandText = "SELECT * FROM DEDICATORIA", Connection = conexao};

                var dataAdapter = new SQLiteDataAdapter(comandSQL);
                var dt = new DataTable();

                dataAdapter.Fill(dt);

                var dedicatorias = new List<DedicatoriaModel>();

                foreach (DataRow dataRow in dt.Rows)
                {
                    var dedicatoria = new DedicatoriaModel
                    {
                        IdDedicatorio = dataRow.Field<long?>("ID_DEDICATORIA") ?? 0,
                        IdProjeto = dataRow.Field<long?>("ID_PROJETO") ?? 0,
                        TextoDedicatoria = dataRow.Field<string>("TEXTO_DEDICATORIA") ?? string.Empty
                    };
                    dedicatorias.Add(dedicatoria);
                }

                return dedicatorias;
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "BuscarListaDedicatoria");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Takes the first row when several share the project id. When none match, it returns a
        /// new, unfilled model rather than null, so callers must inspect its fields.
        /// </summary>
        public DedicatoriaModel BuscarDedicatoriaDoProjeto(long idProjeto)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();

                conexao.Open();

                var comandSQL = new SQLiteCommand {CommandText = "SELECT * FROM DEDICATORIA WHERE ID_PROJETO = @ID_PROJETO", Connection = conexao};
                comandSQL.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                var dataAdapter = new SQLiteDataAdapter(comandSQL);
                var dt = new DataTable();

                dataAdapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    var dataRow = dt.Rows[0];
                    var dedicatoria = new DedicatoriaModel
                    {
                        IdDedicatorio = dataRow.Field<long?>("ID_DEDICATORIA") ?? 0,
                        IdProjeto = dataRow.Field<long?>("ID_PROJETO") ?? 0,
                        TextoDedicatoria = dataRow.Field<string>("TEXTO_DEDICATORIA") ?? string.Empty
                    };
                    return dedicatoria;
                }
                return new DedicatoriaModel();
            }
            catch (SqlException e)
            {
                DebugSistema.GravarLogErro(e, "BuscarDedicatoriaDoProjeto");
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
            }
        }
    }
}
