/*
 * Stores, updates and reads symbol entries in the SIMBOLO SQLite table, each mapped to a
 * SimbolosModel tied to a project and a chapter. Each method builds its own connection from
 * GetStringConexaoCompleta, runs one parameterised command and closes the connection in finally,
 * so calls share no state beyond the database. The id returned by an insert is the value
 * AtualizarSimbolo later matches through IdSimbolo. The two reads map rows differently: the full
 * read requires non-null ids and passes text through as is, while the per-project read substitutes
 * 0 or an empty string for missing values.
 */
using FormatterDevExpress.MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace FormatterDevExpress.DAL
{
    /// <summary>
    /// Internal, so only code in the same assembly can use it. Like ListaTabelaDal, it gets its
    /// connection string through the ClasseDal base.
    /// </summary>
    internal class SimbolosDal : ClasseDal
    {
        /// <summary>
        /// Inserts one symbol and returns the rowid from the batched SELECT last_insert_rowid(),
        /// which runs on the same new connection and so belongs to this insert. ID_SIMBOLO is not
        /// among the inserted columns, so any IdSimbolo already set on the model is ignored here.
        /// </summary>
        public long InserirSimbolo(SimbolosModel listaSimboloModel)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                        "INSERT INTO SIMBOLO (ID_PROJETO, ID_CAPITULO, SIMBOLO, SIGNIFICADO) VALUES (@ID_PROJETO, @ID_CAPITULO, @SIMBOLO, @SIGNIFICADO) ; SELECT last_insert_rowid();"
                };

                cmd.Parameters.AddWithValue("@ID_PROJETO", listaSimboloModel.IdProjeto);
                cmd.Parameters.AddWithValue("@ID_CAPITULO", listaSimboloModel.IdCapitulo);
                cmd.Parameters.AddWithValue("@SIMBOLO", listaSimboloModel.Simbolo);
                cmd.Parameters.AddWithValue("@SIGNIFICADO", listaSimboloModel.Significado);
                cmd.Connection = conexao;
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is handled. It is logged and rethrown as a plain Exception
                // holding just the message, and other exception types propagate unchanged.
                DebugSistema.GravarLogErro(ex, "InserirSimbolo");
                throw (new Exception(ex.Message));
            }
            finally
            {
                // Closes the connection whether the insert succeeded or threw.
                conexao.Close();
            }
        }

        /// <summary>
        /// The WHERE clause filters by ID_SIMBOLO, so only that symbol row receives the new
        /// chapter, symbol and meaning.
        /// </summary>
        public void AtualizarSimbolo(SimbolosModel listaSimboloModel)
        {
            SQLiteConnection conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText = "UPDATE SIMBOLO SET " +
                                  "ID_CAPITULO = @ID_CAPITULO, SIMBOLO = @SIMBOLO, SIGNIFICADO = @SIGNIFICADO " +
                                  "WHERE ID_SIMBOLO = @ID_SIMBOLO"
                };
                // ID_PROJETO is not in the SET list, so an update never moves a symbol to another
                // project. If IdSimbolo matches no row, the statement changes nothing and raises
                // no error.
                cmd.Parameters.AddWithValue("@ID_CAPITULO", listaSimboloModel.IdCapitulo);
                cmd.Parameters.AddWithValue("@SIMBOLO", listaSimboloModel.Simbolo);
                cmd.Parameters.AddWithValue("@SIGNIFICADO", listaSimboloModel.Significado);
                cmd.Parameters.AddWithValue("@ID_SIMBOLO", listaSimboloModel.IdSimbolo);
                cmd.Connection = conexao;
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "AtualizarSimbolo");
                throw (new Exception(ex.Message));
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Reads all symbols of every project. ID_SIMBOLO and ID_PROJETO are read as non-nullable
        /// long, so a NULL in either column makes Field throw InvalidCastException. NULL SIMBOLO or
        /// SIGNIFICADO values are passed through as null.
        /// </summary>
        public List<SimbolosModel> BuscarListaSimbolos()
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM SIMBOLO",
                    Connection = conexao
                };
                var da = new SQLiteDataAdapter(cmd);
                var contatosTabela = new DataTable();
                da.Fill(contatosTabela);
                var listaSimbolos = new List<SimbolosModel>();
                foreach (DataRow dr in contatosTabela.Rows)
                {
                    var listaSimboloModel = new SimbolosModel
                    {
                        IdSimbolo = dr.Field<long>("ID_SIMBOLO"),
                        IdProjeto = dr.Field<long>("ID_PROJETO"),
                        IdCapitulo = dr.Field<long?>("ID_CAPITULO") ?? 0,
                        Simbolo = dr.Field<string>("SIMBOLO"),
                        Significado = dr.Field<string>("SIGNIFICADO")
                    };

                    listaSimbolos.Add(listaSimboloModel);
                }
                return listaSimbolos;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaSimbolos");
                throw (new Exception(ex.Message));
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Returns the symbols of one project. NULL ids map to 0 and NULL text maps to an empty
        /// string, so unlike BuscarListaSimbolos a row with missing values does not throw. An
        /// unknown project id gives an empty list.
        /// </summary>
        public List<SimbolosModel> BuscarListaSimbolosPorProjeto(long idProjeto)
        {
            var conexao = new SQLiteConnection();
            try
            {
                conexao.ConnectionString = GetStringConexaoCompleta();
                conexao.Open();
                var cmdSelect = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM SIMBOLO WHERE ID_PROJETO = @ID_PROJETO"
                };
                cmdSelect.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                cmdSelect.Connection = conexao;
                var da = new SQLiteDataAdapter(cmdSelect);

                var DtContatos = new DataTable();
                // Fill reuses the connection opened above and leaves it open, so the finally block
                // closes it. All matching rows are loaded before the loop maps them.
                da.Fill(DtContatos);
                var listaSimbolosModelModel = new List<SimbolosModel>();

                foreach (DataRow dr in DtContatos.Rows)
                {
                    var ListaCapitulosModel = new SimbolosModel
                    {
                        IdSimbolo = dr.Field<long?>("ID_SIMBOLO") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        IdCapitulo = dr.Field<long?>("ID_CAPITULO") ?? 0,
                        Simbolo = dr.Field<string>("SIMBOLO") ?? string.Empty,
                        Significado = dr.Field<string>("SIGNIFICADO") ?? string.Empty,
                    };

                    listaSimbolosModelModel.Add(ListaCapitulosModel);
                }
                return listaSimbolosModelModel;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Logs under the method name and rethrows a plain Exception with only the message.
                // Only SqlException is caught here.
                DebugSistema.GravarLogErro(ex, "BuscarListaSimbolosPorProjeto");
                throw (new Exception(ex.Message));
            }
            finally
            {
                // Runs after the return value is computed or after an exception, so the connection
                // is closed on every path out of the method.
                conexao.Close();
            }
        }
    }
}
