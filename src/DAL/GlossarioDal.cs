/*
 * Stores and reads glossary entries (a word and its meaning) in the GLOSSARIO table, mapped to
 * GlossarioModel. Each method opens a fresh SQLite connection from ClasseDal's connection string
 * and closes it in finally. Adding an entry touches no other table. The caller receives the new id
 * and must supply it, with the project id, to update that entry later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    internal class GlossarioDal: ClasseDal
    {
        public long InserirGlossario(GlossarioModel glossarioModel)
        {
            var objcon = new SQLiteConnection();

            try
            {
                objcon.ConnectionString = GetStringConexaoCompleta();
                objcon.Open();
                // The INSERT and the SELECT share one batch on one connection, so
                // last_insert_rowid() reports the rowid of the entry just added.
                var objCommand = new SQLiteCommand
                {
                    CommandText =
                        "INSERT INTO GLOSSARIO (ID_PROJETO, PALAVRA, SIGNIFICADO) " +
                        "VALUES (@ID_PROJETO, @PALAVRA, @SIGNIFICADO) ; SELECT last_insert_rowid();"
                };
                // Many entries can share one ID_PROJETO. Nothing here checks for a repeated
                // PALAVRA within a project, so inserting the same word twice creates two rows.
                objCommand.Parameters.AddWithValue("@ID_PROJETO", glossarioModel.IdProjeto);
                objCommand.Parameters.AddWithValue("@PALAVRA", glossarioModel.Palavra);
                objCommand.Parameters.AddWithValue("@SIGNIFICADO", glossarioModel.Significado);
                objCommand.Connection = objcon;
                //Me retorna o ultimo Id inserido no banco
                var idGlossarioInserido = Convert.ToInt64(objCommand.ExecuteScalar());

                
                return idGlossarioInserido;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Logs with the method name, then throws a plain Exception that keeps only the
                // original message.
                DebugSistema.GravarLogErro(ex, "InserirGlossario");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }

        }
        /// <summary>
        /// Atualiza Glossario
        /// </summary>
        public void AtualizarGlossario(GlossarioModel glossarioModel)
        {
            var objcon = new SQLiteConnection();

            try
            {
                objcon.ConnectionString = GetStringConexaoCompleta();
                objcon.Open();
                // The WHERE clause filters by ID_GLOSSARIO and ID_PROJETO, so this update changes
                // PALAVRA and SIGNIFICADO on a single glossary entry of the project.
                var objCommand = new SQLiteCommand
                {
                    CommandText =
                        "UPDATE GLOSSARIO SET PALAVRA = @PALAVRA, SIGNIFICADO = @SIGNIFICADO " +
                        " WHERE ID_GLOSSARIO = @ID_GLOSSARIO AND ID_PROJETO = @ID_PROJETO"
                };
                objCommand.Parameters.AddWithValue("@PALAVRA", glossarioModel.Palavra);
                objCommand.Parameters.AddWithValue("@SIGNIFICADO", glossarioModel.Significado);
                objCommand.Parameters.AddWithValue("@ID_PROJETO", glossarioModel.IdProjeto);
                // Both ids must match. Given the IdGlossario of one project and the IdProjeto of
                // another, no row changes, yet the call still completes without error.
                objCommand.Parameters.AddWithValue("@ID_GLOSSARIO", glossarioModel.IdGlossario);
                objCommand.Connection = objcon;
                objCommand.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "AtualizarGlossario");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }

        }
        /// <summary>
        /// Retorna uma lista de Glossario
        /// </summary>
        public List<GlossarioModel> BuscarListaAgradecimento()
        {
            var objcon = new SQLiteConnection();

            try
            {
                objcon.ConnectionString = GetStringConexaoCompleta();
                objcon.Open();
                // Returns the entries of every project. A caller that wants one project's glossary
                // has to filter the list by IdProjeto.
                var sqLiteCommand = new SQLiteCommand { CommandText = "SELECT * FROM GLOSSARIO", Connection = objcon };

                var sda = new SQLiteDataAdapter(sqLiteCommand);
                var listaDeGlossario = new DataTable();
                sda.Fill(listaDeGlossario);

                var glossario = new List<GlossarioModel>();

                foreach (DataRow dr in listaDeGlossario.Rows)
                {
                    // NULL ids map to 0 and NULL text to string.Empty; for example, a row with
                    // SIGNIFICADO NULL gives Significado == "". Rows come back in SQLite's order,
                    // since no sort is requested.
                    var glossarioModel = new GlossarioModel
                    {
                        IdGlossario = dr.Field<long?>("ID_GLOSSARIO") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        Palavra = dr.Field<string>("PALAVRA") ?? string.Empty,
                        Significado = dr.Field<string>("SIGNIFICADO") ?? string.Empty,
                    };
                    glossario.Add(glossarioModel);
                }
                return glossario;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaAgradecimento");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }

        }


    }
}
