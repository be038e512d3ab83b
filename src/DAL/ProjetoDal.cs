/*
 * Reads and writes the PROJETO table in the SQLite database and cleans up each project's generated
 * files and editor contents. Inserting returns the new row id. Loading the projects also fills
 * each one with its parts by calling one DAL class per part. Updating a foreign key changes one
 * column of the project held in SessaoUsuario.Projeto. Deleting clears the rich edit controls on
 * SessaoUsuario.FormFormatter, deletes the component files on disk and then runs a single batch of
 * DELETE statements against PROJETO and its child tables.
 */
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace FormatterDevExpress.DAL
{
    /// <summary>
    /// Gets the connection string from ClasseDal through GetStringConexaoCompleta. Each method
    /// opens its own connection and closes it in a finally block, so no connection is shared
    /// between calls.
    /// </summary>
    class ProjetoDal : ClasseDal
    {
        /// <summary>
        /// Inserts a project row with its name and the fifteen ID_ columns taken from the model,
        /// and returns the ID_PROJETO that SQLite assigned to it.
        /// </summary>
        public long InserirProjeto(ProjetoModel projetoModel)
        {
            // The connection is created before the try so the finally block can close it even when
            // the connection string or Open fails.
            SQLiteConnection cn = new SQLiteConnection();

            try
            {
                cn.ConnectionString = GetStringConexaoCompleta();
                cn.Open();

                // The INSERT and SELECT last_insert_rowid() run as one command on the same
                // connection. The SELECT therefore reads the rowid of this INSERT and not of an
                // insert made on another connection.
                SQLiteCommand cmd = new SQLiteCommand
                {
                    CommandText = "INSERT INTO PROJETO " +
                    "(NOME_PROJETO, ID_CAPA, ID_FOLHA_ROSTO, ID_FOLHA_APROVACAO, ID_DEDICATORIA, ID_AGRADECIMENTO, ID_EPIGRAFE, ID_RESUMO, ID_ABSTRACT, ID_LISTA_SIGLAS, ID_LISTA_SIMBOLOS, ID_CAPITULO, ID_REFERENCIA, ID_GLOSSARIO, ID_STATUS_CAPITULO) " +
                    "VALUES" +
                    "(@NOME_PROJETO, @ID_CAPA, @ID_FOLHA_ROSTO, @ID_FOLHA_APROVACAO, @ID_DEDICATORIA, @ID_AGRADECIMENTO, @ID_EPIGRAFE, @ID_RESUMO, @ID_ABSTRACT, @ID_LISTA_SIGLAS, @ID_LISTA_SIMBOLOS, @ID_CAPITULO, @ID_REFERENCIA, @ID_GLOSSARIO, @ID_STATUS_CAPITULO); " +
                    "SELECT last_insert_rowid();",
                };

                // Each placeholder in the VALUES list is bound by name, so the order of these
                // calls does not have to match the column order.
                cmd.Parameters.AddWithValue("@NOME_PROJETO", projetoModel.NomeProjeto);
                cmd.Parameters.AddWithValue("@ID_CAPA", projetoModel.IdCapa);
                cmd.Parameters.AddWithValue("@ID_FOLHA_ROSTO", projetoModel.IdFolhaRosto);
                cmd.Parameters.AddWithValue("@ID_FOLHA_APROVACAO", projetoModel.IdFolhaAprovacao);
                cmd.Parameters.AddWithValue("@ID_DEDICATORIA", projetoModel.IdDedicatoria);
                cmd.Parameters.AddWithValue("@ID_AGRADECIMENTO", projetoModel.IdAgradecimento);
                cmd.Parameters.AddWithValue("@ID_EPIGRAFE", projetoModel.IdEpigrafe);
                cmd.Parameters.AddWithValue("@ID_RESUMO", projetoModel.IdResumo);
                cmd.Parameters.AddWithValue("@ID_ABSTRACT", projetoModel.IdAbstract);
                cmd.Parameters.AddWithValue("@ID_LISTA_SIGLAS", projetoModel.IdListaSiglas);
                cmd.Parameters.AddWithValue("@ID_LISTA_SIMBOLOS", projetoModel.IdListaSimbolos);
                cmd.Parameters.AddWithValue("@ID_CAPITULO", projetoModel.IdCapitulo);
                cmd.Parameters.AddWithValue("@ID_REFERENCIA", projetoModel.IdReferencia);
                cmd.Parameters.AddWithValue("@ID_GLOSSARIO", projetoModel.IdGlossario);
                cmd.Parameters.AddWithValue("@ID_STATUS_CAPITULO", projetoModel.IdStatusCapitulo);
                cmd.Connection = cn;

                // ExecuteScalar returns the first column of the first row that comes back, which
                // is the value of last_insert_rowid(). Convert.ToInt64 turns it into the id that
                // is returned, for example 7 when the new row got rowid 7.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "InserirProjeto");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Loads every project row and builds a complete model for each one. For each project it
        /// makes thirteen more lookups by IdProjeto, one for each part, so the number of queries
        /// grows with the number of projects.
        /// </summary>
        public List<ProjetoModel> BuscarListaTodosProjetos()
        {
            SQLiteConnection cn = new SQLiteConnection();

            try
            {
                cn.ConnectionString = GetStringConexaoCompleta();
                cn.Open();

                SQLiteCommand cmd = new SQLiteCommand
                {
                    CommandText = "SELECT * FROM PROJETO",
                    Connection = cn
                };

                DataTable dtLista = new DataTable();
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);

                // Fill reads all rows into memory before the mapping starts, so no reader stays
                // open while the per-part DAL calls below run.
                da.Fill(dtLista);

                List<ProjetoModel> listaDeProjetos = new List<ProjetoModel>();

                foreach (DataRow dr in dtLista.Rows)
                {
                    // Field<long?> gives null for a database NULL, and ?? maps it to 0, so an
                    // unlinked part reads as id 0. A NULL NOME_PROJETO becomes an empty string.
                    ProjetoModel projetoModel = new ProjetoModel
                    {
                        IdProjeto = dr.Field<long?>("ID_PROJETO") ?? 0,
                        NomeProjeto = dr.Field<string>("NOME_PROJETO") ?? string.Empty,
                        IdCapa = dr.Field<long?>("ID_CAPA") ?? 0,
                        IdFolhaRosto = dr.Field<long?>("ID_FOLHA_ROSTO") ?? 0,
                        IdFolhaAprovacao = dr.Field<long?>("ID_FOLHA_APROVACAO") ?? 0,
                        IdDedicatoria = dr.Field<long?>("ID_DEDICATORIA") ?? 0,
                        IdAgradecimento = dr.Field<long?>("ID_AGRADECIMENTO") ?? 0,
                        IdEpigrafe = dr.Field<long?>("ID_EPIGRAFE") ?? 0,
                        IdResumo = dr.Field<long?>("ID_RESUMO") ?? 0,
                        IdAbstract = dr.Field<long?>("ID_ABSTRACT") ?? 0,
                        IdListaSiglas = dr.Field<long?>("ID_LISTA_SIGLAS") ?? 0,
                        IdListaSimbolos = dr.Field<long?>("ID_LISTA_SIMBOLOS") ?? 0,
                        IdCapitulo = dr.Field<long?>("ID_CAPITULO") ?? 0,
                        IdReferencia = dr.Field<long?>("ID_REFERENCIA") ?? 0,
                        IdGlossario = dr.Field<long?>("ID_GLOSSARIO") ?? 0,
                        IdStatusCapitulo = dr.Field<long?>("ID_STATUS_CAPITULO") ?? 0,
                    };

                    // Each part is looked up by the project id just read, not by the ID_ columns
                    // mapped above. A new DAL instance is created for every call.
                    projetoModel.Capa = new CapaDal().BuscarCapaDoProjeto(projetoModel.IdProjeto);
                    projetoModel.FolhaDeRosto = new FolhaDeRostoDal().BuscarFolhaDeRostoDoProjeto(projetoModel.IdProjeto);
                    projetoModel.FolhaDeAprovacao = new FolhaDeAprovacaoDal().BuscarFolhaDeAprovacaoDoProjeto(projetoModel.IdProjeto);
                    projetoModel.Dedicatoria = new DedicatoriaDal().BuscarDedicatoriaDoProjeto(projetoModel.IdProjeto);
                    projetoModel.Agradecimento = new AgradecimentoDal().BuscarAgradecimentoDoProjeto(projetoModel.IdProjeto);
                    projetoModel.Epigrafe = new EpigrafeDal().BuscarEpigrafeDoProjeto(projetoModel.IdProjeto);
                    projetoModel.Resumo = new ResumoDal().BuscarResumoDoProjeto(projetoModel.IdProjeto);
                    projetoModel.Abstract = new AbstractDal().BuscarAbstractDoProjeto(projetoModel.IdProjeto);
                    projetoModel.StatusCapituloModel = new StatusCapituloDal().BuscarStatusCapituloDoProjeto(projetoModel.IdProjeto);
                    projetoModel.ListaDeFiguras = new ListaFiguraDal().BuscarListaDeFigurasDoProjeto(projetoModel.IdProjeto);
                    projetoModel.ListaDeTabelas = new ListaTabelaDal().BuscarListaDeTabelasDoProjeto(projetoModel.IdProjeto);
                    projetoModel.ListaDeSiglas = new SiglasDal().BuscarListaSiglasDoProjeto(projetoModel.IdProjeto);
                    projetoModel.ListaReferencias = new ReferenciaDal().BuscarListaReferenciasDoProjeto(projetoModel.IdProjeto);

                    listaDeProjetos.Add(projetoModel);
                }

                // An empty PROJETO table yields an empty list, not null.
                return listaDeProjetos;
            }
            catch (SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "BuscarListaProjetos");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Sets one column of the current session's project to valor. The column name cannot be a
        /// SQL parameter, so it is checked and then written into the statement text. Only valor and
        /// the project id are bound as parameters.
        /// </summary>
        public void AtualizarChaveEstrangeiraParteTrabalho(string campo, long valor)
        {
            SQLiteConnection cn = new SQLiteConnection();

            try
            {
                cn.ConnectionString = GetStringConexaoCompleta();
                cn.Open();

                // Accepts only identifiers made of letters, digits and underscores that do not
                // start with a digit. For example "ID_CAPA" passes, while "ID CAPA", "1ID" or null
                // are rejected with ArgumentException before any SQL is built. The connection is
                // already open here, but finally still closes it.
                if (!Regex.IsMatch(campo ?? string.Empty, "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    throw new ArgumentException("Nome de campo inválido.", nameof(campo));
                }

                // For campo "ID_RESUMO" this gives "UPDATE PROJETO SET ID_RESUMO = @VALOR WHERE
                // ID_PROJETO = @ID_PROJETO".
                string query = string.Format("UPDATE PROJETO SET {0} = @VALOR WHERE ID_PROJETO = @ID_PROJETO", campo);

                SQLiteCommand cmd = new SQLiteCommand
                {
                    CommandText = query,
                    Connection = cn
                };

                cmd.Parameters.AddWithValue("@VALOR", valor);
                // The row to update comes from SessaoUsuario.Projeto, not from a method argument,
                // so a project must be loaded in the session before this is called.
                cmd.Parameters.AddWithValue("@ID_PROJETO", SessaoUsuario.Projeto.IdProjeto);

                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, $"AtualizarChaveEstrangeiraParteTrabalho - string campo = {campo}  | long valor = {valor}");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Removes a project's files and editor contents, then deletes its rows from PROJETO and
        /// the eleven child tables that are keyed by ID_PROJETO.
        /// </summary>
        public void ExcluirProjeto(ProjetoModel projetoModel)
        {
            SQLiteConnection cn = new SQLiteConnection();

            try
            {
                cn.ConnectionString = GetStringConexaoCompleta();
                cn.Open();

                // IdProjeto is a long, so string.Format writes only digits into the statement. For
                // id 5 this gives "DELETE FROM PROJETO WHERE ID_PROJETO = 5;".
                string excluirProjeto = string.Format("DELETE FROM PROJETO WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirCapa = string.Format("DELETE FROM CAPA WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirFolhaRosto = string.Format("DELETE FROM FOLHA_ROSTO WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirFolhaAprovacao = string.Format("DELETE FROM FOLHA_APROVACAO WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirDedicatoria = string.Format("DELETE FROM DEDICATORIA WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirAgradecimento = string.Format("DELETE FROM AGRADECIMENTO WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirEpigrafe = string.Format("DELETE FROM EPIGRAFE WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirResumo = string.Format("DELETE FROM RESUMO WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirAbstract = string.Format("DELETE FROM ABSTRACT WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirListaSiglas = string.Format("DELETE FROM SIGLA WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirListaReferencias = string.Format("DELETE FROM REFERENCIA WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);
                string excluirStatusCapitulo = string.Format("DELETE FROM STATUS_CAPITULO WHERE ID_PROJETO = {0};", projetoModel.IdProjeto);

                // AppendLine puts each statement on its own line, and all twelve are sent as one
                // command text that is run in a single ExecuteNonQuery.
                StringBuilder query = new StringBuilder();
                query.AppendLine(excluirProjeto);
                query.AppendLine(excluirCapa);
                query.AppendLine(excluirFolhaRosto);
                query.AppendLine(excluirFolhaAprovacao);
                query.AppendLine(excluirDedicatoria);
                query.AppendLine(excluirAgradecimento);
                query.AppendLine(excluirEpigrafe);
                query.AppendLine(excluirResumo);
                query.AppendLine(excluirAbstract);
                query.AppendLine(excluirListaSiglas);
                query.AppendLine(excluirListaReferencias);
                query.AppendLine(excluirStatusCapitulo);

                string query2 = query.ToString();

                // Files and editors are cleared before the SQL batch runs. If the batch then
                // fails, the rows remain but their generated files are already gone.
                DeletarArquivosProjeto(projetoModel);

                SQLiteCommand cmd = new SQLiteCommand()
                {
                    CommandText = query2,
                    Connection = cn
                };
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                DebugSistema.GravarLogErro(ex, "ExcluirProjeto");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Works out the file name of each of the fourteen dissertation components for this
        /// project, clears the matching editor on the main form, then deletes each file. All names
        /// are computed before anything is cleared or deleted.
        /// </summary>
        private static void DeletarArquivosProjeto(ProjetoModel projetoModel)
        {
            string nomeArquivo1 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.CAPA);
            string nomeArquivo2 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.FOLHA_DE_ROSTO);
            string nomeArquivo3 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.FICHA_CATALOGRAFICA);
            string nomeArquivo4 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.FOLHA_DE_APROVACAO);
            string nomeArquivo5 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.DEDICATORIA);
            string nomeArquivo6 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.AGRADECIMENTOS);
            string nomeArquivo7 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.EPIGRAFE);
            string nomeArquivo8 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.RESUMO);
            string nomeArquivo9 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.ABSTRACT);
            string nomeArquivo10 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.LISTA_DE_SIGLAS);
            string nomeArquivo11 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.CAPITULO);
            string nomeArquivo12 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.REFERENCIA);
            string nomeArquivo13 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.APENDICE);
            string nomeArquivo14 = ControleDiretorio.ObterNomeArquivoComponenteDissertacao(projetoModel, ComponenteDissertacao.ANEXO);

            // The editors are cleared whatever project they are showing. Only the project argument
            // decides which file names are built.
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlCapa);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlFolhaRosto);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlFichaCatalografica);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlFolhaAprovacao);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlDedicatoria);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlAgradecimentos);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlEpigrafe);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlResumo);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlAbstract);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlListaSiglas);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlCapitulos);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlReferencias);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlApendices);
            LimparRichEditControl(SessaoUsuario.FormFormatter.richEditControlAnexos);

            // ExcluirArquivo handles its own errors, so a file that fails to delete does not stop
            // the deletions after it.
            ExcluirArquivo(nomeArquivo1);
            ExcluirArquivo(nomeArquivo2);
            ExcluirArquivo(nomeArquivo3);
            ExcluirArquivo(nomeArquivo4);
            ExcluirArquivo(nomeArquivo5);
            ExcluirArquivo(nomeArquivo6);
            ExcluirArquivo(nomeArquivo7);
            ExcluirArquivo(nomeArquivo8);
            ExcluirArquivo(nomeArquivo9);
            ExcluirArquivo(nomeArquivo10);
            ExcluirArquivo(nomeArquivo11);
            ExcluirArquivo(nomeArquivo12);
            ExcluirArquivo(nomeArquivo13);
            ExcluirArquivo(nomeArquivo14);
        }

        /// <summary>
        /// Deleting the document's whole Range empties the control's content while the control
        /// itself stays on the form.
        /// </summary>
        private static void LimparRichEditControl(DevExpress.XtraRichEdit.RichEditControl richEditControl)
        {
            var document = richEditControl.Document;
            document.Delete(document.Range);
        }

        /// <summary>
        /// Deletes one file. Any exception is logged and shown to the user in an error box, and is
        /// not rethrown to the caller. File.Delete does not throw when the file does not exist.
        /// </summary>
        private static void ExcluirArquivo(string nomeArquivo)
        {
            try
            {
                //Excluí o arquivo que foi gerado
                File.Delete(nomeArquivo);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, $"ExcluirArquivo - string nomeArquivo = {nomeArquivo}");

                CaixaMensagem.Erro(ex.Message, "Falha ao Excluir Arquvio");
            }
        }
    }
}
