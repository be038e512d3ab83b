/*
 * Persists SIGLA rows, each carrying a project id and a chapter id, in SQLite. It follows the same
 * pattern as the other DAL classes: a fresh connection per call, closed in finally, with a
 * SqlException logged and rethrown as a plain Exception carrying its message. Unlike the RESUMO
 * and STATUS_CAPITULO inserts, inserting a sigla makes no call to ProjetoDal. Reads filter by
 * project, updates match on project and sigla id together, and deletes match on sigla id alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using FormatterDevExpress.MODEL;
using static FormatterDevExpress.ENUM.ChaveEstrangeiraProjeto;

namespace FormatterDevExpress.DAL
{
    class SiglasDal : ClasseDal
    {
        /// <summary>
        /// Inserts one SIGLA row and returns its rowid, read by SELECT last_insert_rowid() in the
        /// same batch and on the same connection as the INSERT. AtualizarSigla and DeletarSigla
        /// find the row later by this value in IdSigla.
        /// </summary>
        public long InserirSigla(SiglaModel listaSiglaModel)
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                        "INSERT INTO SIGLA " +
                        "(ID_PROJETO, ID_CAPITULO, SIGLA, SIGNIFICADO) " +
                        "VALUES " +
                        "(@ID_PROJETO, @ID_CAPITULO, @SIGLA, @SIGNIFICADO) ; " +
                        "SELECT last_insert_rowid();"
                };
                cmd.Parameters.AddWithValue("@ID_PROJETO", listaSiglaModel.IdProjeto);
                cmd.Parameters.AddWithValue("@ID_CAPITULO", listaSiglaModel.IdCapitulo);
                cmd.Parameters.AddWithValue("@SIGLA", listaSiglaModel.Sigla);
                cmd.Parameters.AddWithValue("@SIGNIFICADO", listaSiglaModel.Significado);
                cmd.Connection = con;

                var idSigla = Convert.ToInt64(cmd.ExecuteScalar());

                return idSigla;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "InserirSigla");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Changes the chapter, abbreviation and meaning of one sigla. The WHERE clause needs both
        /// ID_PROJETO and ID_SIGLA to match, so a model whose IdProjeto differs from the stored row
        /// updates nothing. That no-op goes unreported because the ExecuteNonQuery count is
        /// discarded. The project of a sigla cannot be changed here.
        /// </summary>
        public void AtualizarSigla(SiglaModel listaSiglaModel)
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandType = CommandType.Text,
                    CommandText =
                        "UPDATE SIGLA " +
                        "SET " +
                        "ID_CAPITULO = @ID_CAPITULO, " +
                        "SIGLA = @SIGLA, " +
                        "SIGNIFICADO = @SIGNIFICADO " +
                        "WHERE ID_PROJETO = @ID_PROJETO " +
                        "AND ID_SIGLA = @ID_SIGLA;",
                    Connection = con
                };
                // ID_CAPITULO is rewritten on every update, so a model with IdCapitulo 0 stores
                // chapter id 0.
                cmd.Parameters.AddWithValue("@ID_CAPITULO", listaSiglaModel.IdCapitulo);
                cmd.Parameters.AddWithValue("@ID_SIGLA", listaSiglaModel.IdSigla);
                cmd.Parameters.AddWithValue("@SIGLA", listaSiglaModel.Sigla);
                cmd.Parameters.AddWithValue("@SIGNIFICADO", listaSiglaModel.Significado);
                cmd.Parameters.AddWithValue("@ID_PROJETO", listaSiglaModel.IdProjeto);

                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "AtualizarSigla");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Returns all siglas of one project in the order SQLite yields them, with NULL ids mapped
        /// to 0 and NULL text to String.Empty. A project with no siglas gives an empty list.
        /// </summary>
        public List<SiglaModel> BuscarListaSiglasDoProjeto(long idProjeto)
        {
            var con = new SQLiteConnection();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                var cmd = new SQLiteCommand
                {
                    CommandText =
                        "SELECT * " +
                        "FROM SIGLA WHERE ID_PROJETO = @ID_PROJETO;"
                };
                cmd.Parameters.AddWithValue("@ID_PROJETO", idProjeto);
                cmd.Connection = con;

                var da = new SQLiteDataAdapter(cmd);
                var ds = new DataTable();
                da.Fill(ds);

                var listaSigla = new List<SiglaModel>();

                foreach (DataRow dr in ds.Rows)
                {
                    var sigla = new SiglaModel
                    {
                        IdSigla = dr.Field<long?>("ID_SIGLA") ?? 0,
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        IdCapitulo = dr.Field<long?>("ID_CAPITULO") ?? 0,
                        Sigla = dr.Field<string>("SIGLA") ?? String.Empty,
                        Significado = dr.Field<string>("SIGNIFICADO") ?? String.Empty
                    };

                    listaSigla.Add(sigla);
                }

                return listaSigla;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The log text includes the requested project id, for example "idProjeto = 3",
                // while the other methods log only a name.
                DebugSistema.GravarLogErro(ex, $"BuscarListaSiglasPorPorjeto - idProjeto = {idProjeto}");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Deletes the row with the model's IdSigla whatever project it belongs to; IdSigla is the
        /// only property read from the model. An id that matches no row deletes nothing and raises
        /// no error.
        /// </summary>
        public void DeletarSigla(SiglaModel siglaModel)
        {
            var con = new SQLiteConnection();
            var cmd = new SQLiteCommand();
            try
            {
                con.ConnectionString = GetStringConexaoCompleta();
                con.Open();
                cmd.CommandText =
                    "DELETE FROM SIGLA " +
                    "WHERE ID_SIGLA = @ID_SIGLA;";

                cmd.Parameters.AddWithValue("@ID_SIGLA", siglaModel.IdSigla);
                cmd.Connection = con;

                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "DeletarSigla");
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

    }
}
