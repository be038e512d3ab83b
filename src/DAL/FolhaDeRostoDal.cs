/*
 * Reads and writes the FOLHA_ROSTO table of the SQLite database, mapping its rows to and from
 * FolhaDeRostoModel. Each method builds its own connection from ClasseDal's
 * GetStringConexaoCompleta, opens it, and closes it in a finally block, so no connection state is
 * shared between calls. Inserting a cover page also passes the new row's id to ProjetoDal under
 * the ID_FOLHA_ROSTO key, linking it on the project side. The update and the single lookup find
 * rows by ID_PROJETO, not by the cover page's own id.
 */
using FormatterDevExpress.ENUM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;


namespace FormatterDevExpress.DAL
{
   /// <summary>
   /// Inherits GetStringConexaoCompleta from ClasseDal and declares no fields, so an instance
   /// carries nothing from one call to the next.
   /// </summary>
   internal class FolhaDeRostoDal: ClasseDal
    {
        /// <summary>
        /// Inseri folha de rosto e atualiza o campo ID_FOLHA_ROSTO da tabela PROJETO
        /// </summary>
        public long InserirFolhaDeRosto(FolhaDeRostoModel folhaDeRostoModel)
       {
          // The connection is created before the try so the finally block can reach it. Closing it
          // there covers both the return path and any exception, including a failure inside Open.
          var objcon = new SQLiteConnection();

           try
           {
              objcon.ConnectionString = GetStringConexaoCompleta();
              objcon.Open();
              // The INSERT and SELECT last_insert_rowid() run as one batch on the same connection.
              // The value ExecuteScalar reads back is therefore the rowid SQLite just gave this
              // FOLHA_ROSTO row.
              var objCommand = new SQLiteCommand
              {
                  CommandText =
                      "INSERT INTO FOLHA_ROSTO (ID_PROJETO, OBJETIVO, ORIENTADOR, TITULO_ORIENTADOR, UNIVERSIDADE_ORIENTADOR, COORIENTADOR, TITULO_COORIENTADOR, UNIVERSIDADE_COORIENTADOR) " +
                      "VALUES (@ID_PROJETO, @OBJETIVO, @ORIENTADOR, @TITULO_ORIENTADOR, @UNIVERSIDADE_ORIENTADOR, @COORIENTADOR, @TITULO_COORIENTADOR, @UNIVERSIDADE_COORIENTADOR) ; SELECT last_insert_rowid();"
              };
              // IdProjeto ties the cover page to its project. The update and
              // BuscarFolhaDeRostoDoProjeto later locate the row through this column, never
              // through ID_FOLHA_ROSTO.
              objCommand.Parameters.AddWithValue("@ID_PROJETO", folhaDeRostoModel.IdProjeto);
              objCommand.Parameters.AddWithValue("@OBJETIVO", folhaDeRostoModel.Objetivo);
              objCommand.Parameters.AddWithValue("@ORIENTADOR", folhaDeRostoModel.Orientador);
              objCommand.Parameters.AddWithValue("@TITULO_ORIENTADOR", folhaDeRostoModel.TituloOrientador);
              objCommand.Parameters.AddWithValue("@UNIVERSIDADE_ORIENTADOR", folhaDeRostoModel.UniversidadeOrientador);
              objCommand.Parameters.AddWithValue("@COORIENTADOR", folhaDeRostoModel.Coorientador);
              objCommand.Parameters.AddWithValue("@TITULO_COORIENTADOR", folhaDeRostoModel.TituloCoorientador);
              objCommand.Parameters.AddWithValue("@UNIVERSIDADE_COORIENTADOR", folhaDeRostoModel.UniversidadeCoorientador);
               objCommand.Connection = objcon;
              //Me retorna o ultimo Id inserido no banco
              var idFolhaDeRostoInserido = Convert.ToInt64(objCommand.ExecuteScalar());

              //atualiza o id da parte trabalho
              var chave = ChaveEstrangeiraProjeto.ID_FOLHA_ROSTO.ToString();
              var idChaveEstrangeira = idFolhaDeRostoInserido;
               // The enum member's name serves as the column name handed to ProjetoDal, together
               // with the new id. This call runs after the INSERT has finished and while this
               // method's connection is still open. The id is returned only if the call comes back
               // normally.
               var projetoDal = new ProjetoDal();
              projetoDal.AtualizarChaveEstrangeiraParteTrabalho(chave, idChaveEstrangeira);
              return idFolhaDeRostoInserido;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Logs under the method name, then throws a plain Exception that carries only the
                // original message.
                DebugSistema.GravarLogErro(ex, "InserirFolhaDeRosto");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }

        }
        /// <summary>
        /// Atualiza folha de Rosto
        /// </summary>
       public void AtualizarFolhaDeRosto(FolhaDeRostoModel folhaDeRostoModel)
       {
          var objcon = new SQLiteConnection();

           try
           {
              objcon.ConnectionString = GetStringConexaoCompleta();
              objcon.Open();
              // Every FOLHA_ROSTO row whose ID_PROJETO matches is overwritten; the model's
              // IdFolhaRosto plays no part. If the project has no row yet, nothing changes and no
              // error is raised, because the affected-row count from ExecuteNonQuery is discarded.
              var objCommand = new SQLiteCommand
              {
                  CommandText =
                      "UPDATE FOLHA_ROSTO SET OBJETIVO = @OBJETIVO, ORIENTADOR = @ORIENTADOR, TITULO_ORIENTADOR = @TITULO_ORIENTADOR, UNIVERSIDADE_ORIENTADOR = @UNIVERSIDADE_ORIENTADOR, COORIENTADOR = @COORIENTADOR, TITULO_COORIENTADOR = @TITULO_COORIENTADOR, UNIVERSIDADE_COORIENTADOR = @UNIVERSIDADE_COORIENTADOR WHERE ID_PROJETO = @ID_PROJETO"
              };
              objCommand.Parameters.AddWithValue("@OBJETIVO", folhaDeRostoModel.Objetivo);
              objCommand.Parameters.AddWithValue("@ORIENTADOR", folhaDeRostoModel.Orientador);
              objCommand.Parameters.AddWithValue("@TITULO_ORIENTADOR", folhaDeRostoModel.TituloOrientador);
              objCommand.Parameters.AddWithValue("@UNIVERSIDADE_ORIENTADOR", folhaDeRostoModel.UniversidadeOrientador);
              objCommand.Parameters.AddWithValue("@COORIENTADOR", folhaDeRostoModel.Coorientador);
              objCommand.Parameters.AddWithValue("@TITULO_COORIENTADOR", folhaDeRostoModel.TituloCoorientador);
              objCommand.Parameters.AddWithValue("@UNIVERSIDADE_COORIENTADOR", folhaDeRostoModel.UniversidadeCoorientador);
              // @ID_PROJETO is bound last although it only appears in the WHERE clause. Parameters
              // bind by name, so the order of these calls doesn't matter.
              objCommand.Parameters.AddWithValue("@ID_PROJETO", folhaDeRostoModel.IdProjeto);
              objCommand.Connection = objcon;
              objCommand.ExecuteNonQuery();
          }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "AtualizarFolhaDeRosto");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }
      
        }
        /// <summary>
        /// Retorna uma lista de FolhaDeRosto
        /// </summary>
       public List<FolhaDeRostoModel> BuscarListaFolhaRosto()
       {
          var objcon = new SQLiteConnection();

          try
           {
              objcon.ConnectionString = GetStringConexaoCompleta();
              objcon.Open();
              // Reads the cover pages of all projects with no filter, so the list can hold one
              // entry per project or more.
              var sqLiteCommand = new SQLiteCommand {CommandText = "SELECT * FROM FOLHA_ROSTO", Connection = objcon};

              var sda = new SQLiteDataAdapter(sqLiteCommand);
              var listaDeFolhaDeRosto = new DataTable();
              // Fill loads every row into memory, so the mapping loop below works without further
              // database access before the connection closes.
              sda.Fill(listaDeFolhaDeRosto);

              var folhaDeRosto = new List<FolhaDeRostoModel>();

              foreach (DataRow dr in listaDeFolhaDeRosto.Rows)
              {
                  // Columns are read by name with Field<T>. A NULL id becomes 0 and a NULL text
                  // becomes string.Empty, so a row with ORIENTADOR NULL yields Orientador == "". A
                  // missing column, or a stored type that doesn't match T, makes Field throw.
                  var folhaRostoModel = new FolhaDeRostoModel
                  {
                      IdFolhaRosto = dr.Field<long?>("ID_FOLHA_ROSTO") ?? 0,
                      IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                      Objetivo = dr.Field<string>("OBJETIVO") ?? string.Empty,
                      Orientador = dr.Field<string>("ORIENTADOR") ?? string.Empty,
                      TituloOrientador = dr.Field<string>("TITULO_ORIENTADOR") ?? string.Empty,
                      UniversidadeOrientador = dr.Field<string>("UNIVERSIDADE_ORIENTADOR") ?? string.Empty,
                      Coorientador = dr.Field<string>("COORIENTADOR") ?? string.Empty,
                      TituloCoorientador = dr.Field<string>("TITULO_COORIENTADOR") ?? string.Empty,
                      UniversidadeCoorientador = dr.Field<string>("UNIVERSIDADE_COORIENTADOR") ?? string.Empty
                  };
                  folhaDeRosto.Add(folhaRostoModel);
              }
              return folhaDeRosto;
          }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaFolhaRosto");
                throw new Exception(ex.Message);
            }
            finally
            {
                objcon.Close();
            }
      
        }
        /// <summary>
        /// Busca a folha de rosto do projeto
        /// </summary>
       public FolhaDeRostoModel BuscarFolhaDeRostoDoProjeto(long idProjeto)
       {
          var objcon = new SQLiteConnection();

          try
           {
              objcon.ConnectionString = GetStringConexaoCompleta();
              objcon.Open();
              var sqLiteCommand = new SQLiteCommand
              {
                  CommandText = "SELECT * FROM FOLHA_ROSTO WHERE ID_PROJETO = @ID_PROJETO",
                  Connection = objcon
              };
              // The project id is bound as a parameter, so it is never spliced into the SQL text.
              sqLiteCommand.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
             
              var sda = new SQLiteDataAdapter(sqLiteCommand);
              var folhaRosto = new DataTable();
              sda.Fill(folhaRosto);

              // If several rows share the project id, only the first one SQLite returns is mapped.
              // There is no ORDER BY, so which row that is depends on the query's natural order.
              if (folhaRosto.Rows.Count > 0)
              {
                  var dr = folhaRosto.Rows[0];

                  var folhaDeRostoModel = new FolhaDeRostoModel
                  {
                      IdFolhaRosto = dr.Field<long?>("ID_FOLHA_ROSTO") ?? 0,
                      IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                      Objetivo = dr.Field<string>("OBJETIVO") ?? string.Empty,
                      Orientador = dr.Field<string>("ORIENTADOR") ?? string.Empty,
                      TituloOrientador = dr.Field<string>("TITULO_ORIENTADOR") ?? string.Empty,
                      UniversidadeOrientador = dr.Field<string>("UNIVERSIDADE_ORIENTADOR") ?? string.Empty,
                      Coorientador = dr.Field<string>("COORIENTADOR") ?? string.Empty,
                      TituloCoorientador = dr.Field<string>("TITULO_COORIENTADOR") ?? string.Empty,
                      UniversidadeCoorientador = dr.Field<string>("UNIVERSIDADE_COORIENTADOR") ?? string.Empty
                  };
                  return folhaDeRostoModel;
              }
              // When no row exists for the project, a newly constructed model comes back instead
              // of null. Callers therefore get a non-null result and must inspect its fields to
              // tell the cases apart.
              return new FolhaDeRostoModel();
          }
          catch (System.Data.SqlClient.SqlException ex)
          {
              DebugSistema.GravarLogErro(ex, "BuscarFolhaDeRostoDoProjeto");
              throw new Exception(ex.Message);
          }
          finally
          {
              objcon.Close();
          }

      }
    }
}
