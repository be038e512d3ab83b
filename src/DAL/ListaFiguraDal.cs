/*
 * Keeps each project's list of figures in the LISTA_FIGURA table, one row per figure holding its
 * index, description, source and page, mapped to ImagemModel. Figures are added one row at a time
 * and read back either for all projects or for a single one. ExcluirListaFigura removes all of a
 * project's figures in one delete. Every method opens and closes its own connection from
 * ClasseDal's connection string, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    internal class ListaFiguraDal: ClasseDal
    {
        /// <summary>
        /// Returns the new row's id, which is read from last_insert_rowid() in the same batch as
        /// the INSERT.
        /// </summary>
        public long InserirFigura(ImagemModel imagemModel)
        {
            var objcon = new SQLiteConnection();

            try
            {
                objcon.ConnectionString = GetStringConexaoCompleta();
                objcon.Open();
                var objCommand = new SQLiteCommand
                {
                    CommandText =
                        "INSERT INTO LISTA_FIGURA (ID_PROJETO, INDICE_FIGURA, DESCRICAO_FIGURA, FONTE_FIGURA, PAGINA_FIGURA) " +
                        "VALUES (@ID_PROJETO, @INDICE_FIGURA, @DESCRICAO_FIGURA, @FONTE_FIGURA, @PAGINA_FIGURA) ; SELECT last_insert_rowid();"
                };
                objCommand.Parameters.AddWithValue("@ID_PROJETO", imagemModel.IdProjeto);
                // INDICE_FIGURA and PAGINA_FIGURA are stored as given. Nothing checks that an
                // index is unique within the project, so two figures can share one.
                objCommand.Parameters.AddWithValue("@INDICE_FIGURA", imagemModel.IndiceFigura);
                objCommand.Parameters.AddWithValue("@DESCRICAO_FIGURA", imagemModel.DescricaoFigura);
                objCommand.Parameters.AddWithValue("@FONTE_FIGURA", imagemModel.FonteFigura);
                objCommand.Parameters.AddWithValue("@PAGINA_FIGURA", imagemModel.PaginaFigura);
                objCommand.Connection = objcon;
                //Me retorna o ultimo Id inserido no banco
                var idListaFiguraInserido = Convert.ToInt64(objCommand.ExecuteScalar());

                return idListaFiguraInserido;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "InserirFigura");
                // Logs under the method name and rethrows a plain Exception holding only the
                // message.
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }

        }

        /// <summary>
        /// Retorna uma lista de Figura
        /// </summary>
        public List<ImagemModel> BuscarListaFiguras()
        {
            var objcon = new SQLiteConnection();

            try
            {
                objcon.ConnectionString = GetStringConexaoCompleta();
                objcon.Open();
                // Reads the figures of all projects; no filter is applied, so rows of different
                // projects are mixed in one list.
                var sqLiteCommand = new SQLiteCommand { CommandText = "SELECT * FROM LISTA_FIGURA", Connection = objcon };

                var sda = new SQLiteDataAdapter(sqLiteCommand);
                var listaDeFigura = new DataTable();
                sda.Fill(listaDeFigura);

                var listaFigura = new List<ImagemModel>();

                foreach (DataRow dr in listaDeFigura.Rows)
                {
                    // INDICE_FIGURA and PAGINA_FIGURA are read as int? and fall back to 0 when
                    // NULL, so a figure with no page recorded reports PaginaFigura == 0. Text
                    // columns fall back to string.Empty.
                    var imagemModel = new ImagemModel
                    {
                        IdFigura = dr.Field<long?>("ID_FIGURA") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        IndiceFigura = dr.Field<int?>("INDICE_FIGURA") ?? 0,
                        DescricaoFigura = dr.Field<string>("DESCRICAO_FIGURA") ?? string.Empty,
                        FonteFigura = dr.Field<string>("FONTE_FIGURA") ?? string.Empty,
                        PaginaFigura = dr.Field<int?>("PAGINA_FIGURA") ?? 0,
                    };
                    listaFigura.Add(imagemModel);
                }
                return listaFigura;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaFiguras");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }

        }
        /// <summary>
        /// Uses the same mapping as BuscarListaFiguras but limits it to one project. An id with no
        /// figures returns an empty list, not null.
        /// </summary>
        public List<ImagemModel> BuscarListaDeFigurasDoProjeto(long idProjeto)
        {
            var objcon = new SQLiteConnection();

            try
            {
                objcon.ConnectionString = GetStringConexaoCompleta();
                objcon.Open();
                var sqLiteCommand = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM LISTA_FIGURA WHERE ID_PROJETO = @ID_PROJETO",
                    Connection = objcon 
                };
                // Binding the id as a parameter keeps the value out of the SQL text.
                sqLiteCommand.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                var sda = new SQLiteDataAdapter(sqLiteCommand);
                var listaDeFigura = new DataTable();
                sda.Fill(listaDeFigura);

                var listaFigura = new List<ImagemModel>();

                foreach (DataRow dr in listaDeFigura.Rows)
                {
                    var imagemModel = new ImagemModel
                    {
                        IdFigura = dr.Field<long?>("ID_FIGURA") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        IndiceFigura = dr.Field<int?>("INDICE_FIGURA") ?? 0,
                        DescricaoFigura = dr.Field<string>("DESCRICAO_FIGURA") ?? string.Empty,
                        FonteFigura = dr.Field<string>("FONTE_FIGURA") ?? string.Empty,
                        PaginaFigura = dr.Field<int?>("PAGINA_FIGURA") ?? 0,
                    };
                    listaFigura.Add(imagemModel);
                }
                return listaFigura;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaDeFigurasDoProjeto");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }
        }
        /// <summary>
        /// Removes every figure row of the project in one statement. If none match, nothing is
        /// deleted and no error is raised.
        /// </summary>
        public void ExcluirListaFigura(long idProjeto)
        {
            var objcon = new SQLiteConnection();

            try
            {
                objcon.ConnectionString = GetStringConexaoCompleta();
                objcon.Open();
                var objCommand = new SQLiteCommand
                {
                    CommandText =
                        "DELETE FROM LISTA_FIGURA WHERE ID_PROJETO = @ID_PROJETO"
                };
                objCommand.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                objCommand.Connection = objcon;
                objCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // This catch takes any Exception and adds the project id to the log entry, for
                // example "ExcluirListaFigura - idProjeto = 42". The rethrown Exception again
                // carries only the message.
                DebugSistema.GravarLogErro(ex, $"ExcluirListaFigura - idProjeto = {idProjeto}");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }
        }
    }
}
