/*
 * Stores and reads the cover-page data (CAPA table) in the SQLite database: institution, program,
 * course, author, title, subtitle, city, state, month and year, each tied to a project by
 * ID_PROJETO. Every method opens a fresh SQLiteConnection using the inherited connection string,
 * executes one parameterized statement, and closes it in finally. An insert returns the generated
 * rowid and passes it to ProjetoDal under the ID_CAPA key name. Updates and the single-project
 * lookup use ID_PROJETO as the filter, and read methods turn NULL columns into 0 or empty strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    class CapaDal : ClasseDal
    {
        /// <summary>
        /// Returns the new CAPA rowid, the same value handed to ProjetoDal afterwards; it is
        /// returned only if that call succeeds too.
        /// </summary>
        public long InserirCapa(CapaModel capaModel)
        {
            var conexao = new SQLiteConnection();

            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                // The twelve columns and twelve parameters line up by name; the trailing SELECT
                // last_insert_rowid() runs on the same connection, so ExecuteScalar yields the id
                // of this insert.
                var cmd = new SQLiteCommand
                {
                    CommandText = @"INSERT INTO CAPA (ID_PROJETO, UNIVERSIDADE, SIGLA_UNIVERSIDADE, PROGRAMA, CURSO, AUTOR, TITULO, 
                                                      SUBTITULO, CIDADE, ESTADO, MES, ANO) VALUES 
                                                     (@ID_PROJETO, @UNIVERSIDADE, @SIGLA_UNIVERSIDADE, @PROGRAMA, @CURSO, @AUTOR, @TITULO, 
                                                      @SUBTITULO, @CIDADE, @ESTADO, @MES, @ANO) ; SELECT last_insert_rowid();"
                };

                // Binding is by parameter name, so adding a column requires the same name in both
                // the column list and the VALUES list, plus a matching AddWithValue call.
                cmd.Parameters.AddWithValue("@ID_PROJETO", capaModel.IdProjeto);
                cmd.Parameters.AddWithValue("@UNIVERSIDADE", capaModel.Universidade);
                cmd.Parameters.AddWithValue("@SIGLA_UNIVERSIDADE", capaModel.SiglaUniversidade);
                cmd.Parameters.AddWithValue("@PROGRAMA", capaModel.Programa);
                cmd.Parameters.AddWithValue("@CURSO", capaModel.Curso);
                cmd.Parameters.AddWithValue("@AUTOR", capaModel.Autor);
                cmd.Parameters.AddWithValue("@TITULO", capaModel.Titulo);
                cmd.Parameters.AddWithValue("@SUBTITULO", capaModel.Subtitulo);
                cmd.Parameters.AddWithValue("@CIDADE", capaModel.Cidade);
                cmd.Parameters.AddWithValue("@ESTADO", capaModel.Estado);
                cmd.Parameters.AddWithValue("@MES", capaModel.Mes);
                cmd.Parameters.AddWithValue("@ANO", capaModel.Ano);

                cmd.Connection = conexao;

                // The scalar from the trailing SELECT is converted to long for both the return
                // value and the foreign-key update.
                var result = Convert.ToInt64(cmd.ExecuteScalar());


                // The enum member's name, as text, identifies which project key is being set.
                var chaveEstrangeira = ENUM.ChaveEstrangeiraProjeto.ID_CAPA.ToString();
                long idCapa = result;

                // Inserir ou atualizar 
                var projetoDal = new ProjetoDal();

                // Runs while this connection is still open and outside any transaction, so if it
                // throws, the CAPA row remains inserted and the caller gets no id.
                projetoDal.AtualizarChaveEstrangeiraParteTrabalho(chaveEstrangeira, idCapa);

                return result;
            }
            catch (SqlException sqlException)
            {
                // Only SqlException is logged and rewrapped; the new Exception keeps only the
                // message. Other exception types pass through without logging, and finally still
                // closes the connection.
                DebugSistema.GravarLogErro(sqlException, "InserirCapa");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }

        }

        /// <summary>
        /// Overwrites all eleven descriptive columns of every CAPA row whose ID_PROJETO matches;
        /// IdCapa is not used. A project without a row leaves the table unchanged, and no error is
        /// raised.
        /// </summary>
        public void AtualizarCapa(CapaModel capaModel)
        {
            var conexao = new SQLiteConnection();

            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                // No column is skipped, so a model field left empty overwrites the stored value
                // with that empty value.
                var cmd = new SQLiteCommand
                {
                    CommandText = @"UPDATE CAPA SET UNIVERSIDADE = @UNIVERSIDADE, SIGLA_UNIVERSIDADE = @SIGLA_UNIVERSIDADE, PROGRAMA = @PROGRAMA,
                                    CURSO = @CURSO, AUTOR = @AUTOR, TITULO = @TITULO, SUBTITULO = @SUBTITULO, CIDADE = @CIDADE, 
                                    ESTADO = @ESTADO, MES = @MES, ANO = @ANO WHERE ID_PROJETO = @ID_PROJETO"
                };

                cmd.Parameters.AddWithValue("@UNIVERSIDADE", capaModel.Universidade);
                cmd.Parameters.AddWithValue("@SIGLA_UNIVERSIDADE", capaModel.SiglaUniversidade);
                cmd.Parameters.AddWithValue("@PROGRAMA", capaModel.Programa);
                cmd.Parameters.AddWithValue("@CURSO", capaModel.Curso);
                cmd.Parameters.AddWithValue("@AUTOR", capaModel.Autor);
                cmd.Parameters.AddWithValue("@TITULO", capaModel.Titulo);
                cmd.Parameters.AddWithValue("@SUBTITULO", capaModel.Subtitulo);
                cmd.Parameters.AddWithValue("@CIDADE", capaModel.Cidade);
                cmd.Parameters.AddWithValue("@ESTADO", capaModel.Estado);
                cmd.Parameters.AddWithValue("@MES", capaModel.Mes);
                cmd.Parameters.AddWithValue("@ANO", capaModel.Ano);
                // ID_PROJETO is bound last but feeds only the WHERE clause; the order of
                // AddWithValue calls does not matter because parameters are named.
                cmd.Parameters.AddWithValue("@ID_PROJETO", capaModel.IdProjeto);

                cmd.Connection = conexao;

                cmd.ExecuteNonQuery();

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "AtualizarCapa");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Reads every CAPA row into a DataTable and maps each one; with no rows the result is an
        /// empty list.
        /// </summary>
        public List<CapaModel> BuscarListaCapas()
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                var cmd = new SQLiteCommand
                {
                    CommandText = @"SELECT * FROM CAPA",
                    Connection = conexao
                };

                var da = new SQLiteDataAdapter(cmd);

                var ds = new DataTable();

                da.Fill(ds);

                var listaCapas = new List<CapaModel>();

                // Montar o objeto e add na lista
                foreach (DataRow dr in ds.Rows)
                {
                    // Each text column, including MES and ANO, is read as string; NULL becomes
                    // string.Empty and NULL ids become 0. For example, a row with CIDADE NULL
                    // gives Cidade == "".
                    var capaModel = new CapaModel
                    {
                        IdCapa = dr.Field<long?>("ID_CAPA") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        Universidade = dr.Field<string>("UNIVERSIDADE") ?? string.Empty,
                        SiglaUniversidade = dr.Field<string>("SIGLA_UNIVERSIDADE") ?? string.Empty,
                        Programa = dr.Field<string>("PROGRAMA") ?? string.Empty,
                        Curso = dr.Field<string>("CURSO") ?? string.Empty,
                        Autor = dr.Field<string>("AUTOR") ?? string.Empty,
                        Titulo = dr.Field<string>("TITULO") ?? string.Empty,
                        Subtitulo = dr.Field<string>("SUBTITULO") ?? string.Empty,
                        Cidade = dr.Field<string>("CIDADE") ?? string.Empty,
                        Estado = dr.Field<string>("ESTADO") ?? string.Empty,
                        Mes = dr.Field<string>("MES") ?? string.Empty,
                        Ano = dr.Field<string>("ANO") ?? string.Empty,
                    };

                    listaCapas.Add(capaModel);
                }

                return listaCapas;

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "BuscarListaCapas");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Loads the rows for one project and maps only the first.
        /// </summary>
        public CapaModel BuscarCapaDoProjeto(long idProjeto)
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();

                var cmd = new SQLiteCommand
                {
                    CommandText = @"SELECT * FROM CAPA WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = conexao
                };

                cmd.Parameters.AddWithValue("@ID_PROJETO", idProjeto);

                var da = new SQLiteDataAdapter(cmd);

                var ds = new DataTable();

                da.Fill(ds);

                // Rows beyond the first for the same project are ignored.
                if (ds.Rows.Count > 0)
                {
                    var row = ds.Rows[0];

                    var capaModel = new CapaModel
                    {
                        IdCapa = row.Field<long?>("ID_CAPA") ?? 0,
                        IdProjeto = row.Field<long?>("ID_PROJETO") ?? 0,
                        Universidade = row.Field<string>("UNIVERSIDADE") ?? string.Empty,
                        SiglaUniversidade = row.Field<string>("SIGLA_UNIVERSIDADE") ?? string.Empty,
                        Programa = row.Field<string>("PROGRAMA") ?? string.Empty,
                        Curso = row.Field<string>("CURSO") ?? string.Empty,
                        Autor = row.Field<string>("AUTOR") ?? string.Empty,
                        Titulo = row.Field<string>("TITULO") ?? string.Empty,
                        Subtitulo = row.Field<string>("SUBTITULO") ?? string.Empty,
                        Cidade = row.Field<string>("CIDADE") ?? string.Empty,
                        Estado = row.Field<string>("ESTADO") ?? string.Empty,
                        Mes = row.Field<string>("MES") ?? string.Empty,
                        Ano = row.Field<string>("ANO") ?? string.Empty,
                    };

                    return capaModel;
                }

                // When the project has no cover row, a new CapaModel is returned instead of null,
                // so callers cannot detect absence with a null check.
                return new CapaModel();

            }
            catch (SqlException sqlException)
            {
                DebugSistema.GravarLogErro(sqlException, "BuscarCapaDoProjeto");
                throw new Exception(sqlException.Message);
            }
            finally
            {
                // Closing here also covers the early return from inside the if block.
                conexao.Close();
            }
        }
    }
}
