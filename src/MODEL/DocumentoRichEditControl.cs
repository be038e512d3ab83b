/*
 * Static helpers that tie each dissertation component to its editor on the main form and to its
 * storage directory. CarregarArquivoComponenteDissertacao picks the directory by the component's
 * enum name and loads the current project's file into a given editor.
 * ComponentesObrigatoriosGerados checks the editors of required components for text and warns
 * about empty ones, and LimparTextoDocumento clears one component's editor. The remaining
 * extension methods append a page break, remove blank paragraphs while keeping those next to
 * images and tables, and set A4 portrait margins. Several read the form and current project from
 * SessaoUsuario.
 */
using System;
using System.Linq;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using FormatterDevExpress.FORM;
using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.MODEL
{
    static public class DocumentoRichEditControl
    {
        /// <summary>
        /// Collects a trace of each step in mensagemDebug and hands it to ExibirMensagemConsole at
        /// the end. The editor ends up either holding the first file in the component's directory
        /// whose name starts with the current project id, or empty. A failed load is logged and
        /// reported but still counts as found.
        /// </summary>
        static public void CarregarArquivoComponenteDissertacao(RichEditControl richEditControl, ComponenteDissertacao componenteDissertacao)
        {
            System.Text.StringBuilder mensagemDebug = new System.Text.StringBuilder();

            string _componente = componenteDissertacao.ToString();
          
            mensagemDebug.AppendLine(string.Format("Componente = {0}", _componente));

            string _diretorioComponene = string.Empty;

            // Dispatch is on the enum value's name, so a renamed enum member stops matching its
            // case. A component with no case here keeps an empty directory path.
            switch (_componente)
            {
                case "CAPA":
                    _diretorioComponene = ControleDiretorio.DiretorioCapa;
                    break;
                case "FOLHA_DE_ROSTO":
                    _diretorioComponene = ControleDiretorio.DiretorioFolhaRosto;
                    break;
                case "FICHA_CATALOGRAFICA":
                    _diretorioComponene = ControleDiretorio.DiretorioFichaCatalografica;
                    break;
                case "FOLHA_DE_APROVACAO":
                    _diretorioComponene = ControleDiretorio.DiretorioFolhaAprovacao;
                    break;
                case "DEDICATORIA":
                    _diretorioComponene = ControleDiretorio.DiretorioDedicatoria;
                    break;
                case "AGRADECIMENTOS":
                    _diretorioComponene = ControleDiretorio.DiretorioAgradecimentos;
                    break;
                case "EPIGRAFE":
                    _diretorioComponene = ControleDiretorio.DiretorioEpigrafe;
                    break;
                case "RESUMO":
                    _diretorioComponene = ControleDiretorio.DiretorioResumo;
                    break;
                case "ABSTRACT":
                    _diretorioComponene = ControleDiretorio.DiretorioAbstract;
                    break;
                case "LISTA_DE_SIGLAS":
                    _diretorioComponene = ControleDiretorio.DiretorioListaSiglas;
                    break;
                case "LISTA_DE_SIMBOLOS":
                    _diretorioComponene = ControleDiretorio.DiretorioListaSimbolos;
                    break;
                case "CAPITULO":
                    _diretorioComponene = ControleDiretorio.DiretorioCapitulo;
                    break;
                case "REFERENCIA":
                    _diretorioComponene = ControleDiretorio.DiretorioReferencia;
                    break;
                case "GLOSSARIO":
                    _diretorioComponene = ControleDiretorio.DiretorioGlossario;
                    break;
                case "APENDICE":
                    _diretorioComponene = ControleDiretorio.DiretorioApendice;
                    break;
                case "ANEXO":
                    _diretorioComponene = ControleDiretorio.DiretorioAnexo;
                    break;
            }

            mensagemDebug.AppendLine(string.Format("Diretorio Componente = {0}", _diretorioComponene));

            System.IO.DirectoryInfo dirFilesDB = new System.IO.DirectoryInfo(_diretorioComponene);

            // GetFiles gives no guaranteed order, so when several files carry the same project id
            // prefix, which one gets loaded is not fixed.
            System.IO.FileInfo[] FilesInDB = dirFilesDB.GetFiles("*.*");

            bool arquivoEncontrado = false;

            foreach (System.IO.FileInfo file in FilesInDB)
            {
                // File names must start with the numeric project id and an underscore; a name
                // without both is skipped.
                var partesNomeArquivoNaoFoi = file.Name.Split('_');
                int idProjetoComparar;
                // Example: "12_capa.docx" splits into "12" and "capa.docx", giving id 12.
                // "capa.docx" has only one part and "abc_x.docx" fails to parse, so both are
                // skipped.
                if (partesNomeArquivoNaoFoi.Length < 2 || !int.TryParse(partesNomeArquivoNaoFoi[0], out idProjetoComparar))
                {
                    continue;
                }
                var restantePartesNomeArquivome = partesNomeArquivoNaoFoi[1];

                if (SessaoUsuario.Projeto.IdProjeto == idProjetoComparar)
                {
                    try
                    {
                        mensagemDebug.AppendLine(string.Format("Arquivo = {0}", file.Name));
                        // This is set before loading, so a load that throws still counts as found
                        // and the empty-document branch below does not run.
                        arquivoEncontrado = true;

                        // Limpa o documento antes de carregar outro
                        richEditControl.Document.Delete(richEditControl.Document.Range);

                        // The file is read as OpenXml regardless of its extension.
                        richEditControl.LoadDocument(file.FullName, DocumentFormat.OpenXml);
                    }
                    catch (Exception ex)
                    {
                        mensagemDebug.AppendLine(string.Format("Exception = {0}", ex.Message));
                        ex.GravarLogErro("CarregarArquivoComponenteDissertacao");
                        CaixaMensagem.Erro(ex.Message);
                    }

                    // Only the first matching file is processed, whether or not its load
                    // succeeded.
                    break;
                }
            }

            // Without a matching file the editor is cleared, so earlier content does not remain.
            if (!arquivoEncontrado)
            {
                mensagemDebug.AppendLine("Arquivo não encontrado!");
                // Limpa o documento antes de carregar outro
                richEditControl.Document.Delete(richEditControl.Document.Range);
            }

            mensagemDebug.ToString().ExibirMensagemConsole();
        }

        /// <summary>
        /// Returns true only when the editors for CAPA, Folha de Rosto, Folha de Aprovação, RESUMO,
        /// ABSTRACT, Capítulos and Referências all have text. Each empty one adds a line to the
        /// warning, which is shown once. Example: an empty cover editor and an empty RESUMO editor
        /// are both listed, and the method returns false.
        /// </summary>
        static public bool ComponentesObrigatoriosGerados()
        {
            bool todosComponentesObrigatoriosGerados = true;

            Document docCapa = SessaoUsuario.FormFormatter.richEditControlCapa.Document;
            Document docFolhaRosto = SessaoUsuario.FormFormatter.richEditControlFolhaRosto.Document;
            Document docFichaCatalografica = SessaoUsuario.FormFormatter.richEditControlFichaCatalografica.Document;
            Document docFolhaAprovacao = SessaoUsuario.FormFormatter.richEditControlFolhaAprovacao.Document;
            Document docResumo = SessaoUsuario.FormFormatter.richEditControlResumo.Document;
            Document docAbstract = SessaoUsuario.FormFormatter.richEditControlAbstract.Document;
            Document docCapitulos = SessaoUsuario.FormFormatter.richEditControlCapitulos.Document;
            Document docReferencias = SessaoUsuario.FormFormatter.richEditControlReferencias.Document;

            bool capaVazio = docCapa.Text.StringNulaOuVazia();
            bool folhaRostoVazio = docFolhaRosto.Text.StringNulaOuVazia();
            bool folhaAprovacaoVazio = docFolhaAprovacao.Text.StringNulaOuVazia();
            bool resumoVazio = docResumo.Text.StringNulaOuVazia();
            bool abstractVazio = docAbstract.Text.StringNulaOuVazia();
            bool capitulosVazio = docCapitulos.Text.StringNulaOuVazia();
            bool referenciasVazio = docReferencias.Text.StringNulaOuVazia();

            // Messagem de exibição ao usuário
            System.Text.StringBuilder messagem = new System.Text.StringBuilder();
            string mensagem001 = "Componentes obrigatórios que ainda não foram gerados.";
            messagem.AppendLine(mensagem001);
            messagem.AppendLine("");
            messagem.AppendLine("------------------------------------------------------------------");
            messagem.AppendLine("");

            if (capaVazio)
            {
                messagem.AppendLine("=> CAPA");
                todosComponentesObrigatoriosGerados = false;
            }

            if (folhaRostoVazio)
            {
                messagem.AppendLine("=> Folha de Rosto");
                todosComponentesObrigatoriosGerados = false;
            }

            if (folhaAprovacaoVazio)
            {
                messagem.AppendLine("=> Folha de Aprovação");
                todosComponentesObrigatoriosGerados = false;
            }

            if (resumoVazio)
            {
                messagem.AppendLine("=> RESUMO");
                todosComponentesObrigatoriosGerados = false;
            }

            if (abstractVazio)
            {
                messagem.AppendLine("=> ABSTRACT");
                todosComponentesObrigatoriosGerados = false;
            }

            if (capitulosVazio)
            {
                messagem.AppendLine("=> Capítulos");
                todosComponentesObrigatoriosGerados = false;
            }

            if (referenciasVazio)
            {
                messagem.AppendLine("=> Referências");
                todosComponentesObrigatoriosGerados = false;
            }

            messagem.AppendLine("");
            messagem.AppendLine("------------------------------------------------------------------");

            // The flag starts true and any empty editor turns it false, so the dialog appears only
            // when at least one component is missing. The header lines are built either way.
            if (!todosComponentesObrigatoriosGerados)
            {
                CaixaMensagem.Atencao(messagem.ToString(), "Itens obrigatórios ainda não gerados.");
            }

            return todosComponentesObrigatoriosGerados;
        }

        /// <summary>
        /// True when the editor's plain text is neither null nor empty as judged by
        /// StringNulaOuVazia.
        /// </summary>
        static public bool DocumentoPossuiTexto(RichEditControl recParametro, ComponenteDissertacao componenteDissertacao)
        {
            return !(recParametro.Text.StringNulaOuVazia());
        }

        /// <summary>
        /// Maps the component's enum name to the matching editor on the form and deletes its whole
        /// range. This empties the editor in place and does not touch any file on disk.
        /// </summary>
        static public void LimparTextoDocumento(ComponenteDissertacao componenteDissertacao)
        {
            string _componente = componenteDissertacao.ToString();
            FormFormatter formFormatter = SessaoUsuario.FormFormatter;

            RichEditControl rec = null;

            // Parts without an editor of their own, such as the symbols list, have no case here and
            // nothing to clear.
            switch (_componente)
            {
                case "CAPA":
                    rec = formFormatter.richEditControlCapa;
                    break;
                case "FOLHA_DE_ROSTO":
                    rec = formFormatter.richEditControlFolhaRosto;
                    break;
                case "FICHA_CATALOGRAFICA":
                    rec = formFormatter.richEditControlFichaCatalografica;
                    break;
                case "FOLHA_DE_APROVACAO":
                    rec = formFormatter.richEditControlFolhaAprovacao;
                    break;
                case "DEDICATORIA":
                    rec = formFormatter.richEditControlDedicatoria;
                    break;
                case "AGRADECIMENTOS":
                    rec = formFormatter.richEditControlAgradecimentos;
                    break;
                case "EPIGRAFE":
                    rec = formFormatter.richEditControlEpigrafe;
                    break;
                case "RESUMO":
                    rec = formFormatter.richEditControlResumo;
                    break;
                case "ABSTRACT":
                    rec = formFormatter.richEditControlAbstract;
                    break;
                case "LISTA_DE_SIGLAS":
                    rec = formFormatter.richEditControlListaSiglas;
                    break;
                case "CAPITULO":
                    rec = formFormatter.richEditControlCapitulos;
                    break;
                case "REFERENCIA":
                    rec = formFormatter.richEditControlReferencias;
                    break;
                case "APENDICE":
                    rec = formFormatter.richEditControlApendices;
                    break;
                case "ANEXO":
                    rec = formFormatter.richEditControlAnexos;
                    break;
            }

            if (rec == null) return;

            Document documento = rec.Document;
            DocumentRange drDocumento = documento.Range;

            documento.Delete(drDocumento);
        }

        /// <summary>
        /// Appends a form-feed character at the very end of the document, which the rich edit
        /// document takes as a page break, so content added afterwards starts on a new page.
        /// </summary>
        static public void InserirQuebraDePagina(this Document documento)
        {
            documento.InsertText(documento.Range.End, '\f'.ToString());
        }

        /// <summary>
        /// Deletes paragraphs whose text is empty, except those right before or after a table and
        /// those tied to image positions. It works in two passes: it first records which ranges to
        /// delete, then deletes them inside one BeginUpdate and EndUpdate block, so the paragraph
        /// collection is not changed while it is being enumerated.
        /// </summary>
        static public void EliminarParagrafosEmBranco(this Document parametroDocumento)
        {
            
            Document doc = parametroDocumento;

            // Lista de Faixa de Intervadlo de Figuras
            System.Collections.Generic.List<DocumentRange> listaIntervaloFiguras = new System.Collections.Generic.List<DocumentRange>();

            // Image ranges are captured up front for the position checks made against each blank
            // paragraph.
            foreach (var item in doc.Images)
            {
                listaIntervaloFiguras.Add(item.Range);
            }

            // OBTEM O PRIMEIRO E ÚLTIMO PARAGRAFO DE CADA TABELA
            // PARA EXCLUIR O PARAGRAFO EM BRANCO UM PARAGRAFO ANTES DA TABELA
            // E PARAGRAFO EM BRANCO UM PARAGRAFO APÓS A TABELA
            ////////////////////////////////////////////////////////////////////////////////
            
            // Lista de posiçoes a serem excluidas
            System.Collections.Generic.List<int> listIndiceParagrafos = new System.Collections.Generic.List<int>();

            // lista de indices dos paragrafos imediatamente anteriores a tabela
            System.Collections.Generic.List<int> lsInferior1 = new System.Collections.Generic.List<int>();

            // lista de indices dos paragrafos imediatamente superiores a tabela
            System.Collections.Generic.List<int> lsSuperior1 = new System.Collections.Generic.List<int>();

            // For each table, the paragraph indices inside its range are gathered, and the indices
            // one below the smallest and one above the largest are reserved. Example: a table
            // covering paragraphs 5 to 8 reserves 4 and 9. listIndiceParagrafos is cleared after
            // each table so that indices from different tables do not mix.
            foreach (Table tabela in doc.Tables)
            {
                // Obtendo os indices dos paragrafos da tabela
                foreach (Paragraph paragrafo in doc.Paragraphs.Get(tabela.Range))
                {
                    int posicao = paragrafo.Index;

                    listIndiceParagrafos.Add(posicao);

                }

                // For a table that starts at paragraph 0, the reserved index is -1, which matches
                // no paragraph.
                lsInferior1.Add(listIndiceParagrafos.Min() - 1);
                lsSuperior1.Add(listIndiceParagrafos.Max() + 1);

                listIndiceParagrafos.Clear();

            }

            // Obtendo Paragrafos em Branco
            //////////////////////////////////////////////////////////////////////////////////
            
            // Lista de Posicoes de todos os Paragrafos em Branco
            System.Collections.Generic.List<DocumentRange> lstPosicoesParaExclusao = new System.Collections.Generic.List<DocumentRange>();

            foreach (Paragraph paragrafo in doc.Paragraphs)
            {
                // String em branco SIM  
                if (doc.GetText(paragrafo.Range).StringNulaOuVazia())
                {
                    // indice igual as posiçoes de figuras devem ser mantidos
                    bool figuraInicio = listaIntervaloFiguras.Any(r => r.Start.ToInt() == paragrafo.Range.Start.ToInt());
                    // Example: an image at position 100 whose range ends at 101 protects a blank
                    // paragraph starting at 100 or at 102.
                    bool figuraFim = listaIntervaloFiguras.Any(r => r.End.ToInt() + 1 == paragrafo.Range.Start.ToInt());

                    // indice igual as posiçoes de tabelas devem ser mantidos
                    bool reservada1 = false;
                    // Linear scans of the reserved lists; a match on either side of any table
                    // keeps the paragraph.
                    foreach (int t in lsInferior1)
                    {
                        if (t == paragrafo.Index)
                        {
                            reservada1 = true;
                            break;
                        }
                    }

                    bool reservada2 = false;
                    foreach (int t in lsSuperior1)
                    {
                        if (t == paragrafo.Index)
                        {
                            reservada2 = true;
                            break;
                        }
                    }
                    
                    // Only blank paragraphs that pass none of the four keep-tests are queued for
                    // deletion.
                    if (!figuraInicio && !figuraFim && !reservada1 && !reservada2)
                    {
                        lstPosicoesParaExclusao.Add(paragrafo.Range);
                    }
                }

            }

            // Each queued range is deleted in scan order within a single update batch.
            doc.BeginUpdate();
            foreach (var item in lstPosicoesParaExclusao)
            {
                doc.Delete(item);
            }

            doc.EndUpdate();

        }

        /// <summary>
        /// Sets A4 paper in portrait and fixed margins on one section: 85.05 on left and top and
        /// 56.7 on right and bottom, in the document's units. It changes only the section passed
        /// in, so a multi-section document needs one call per section.
        /// </summary>
        static public void DefinirMargensDocumento(this Section secao)
        {
            secao.Page.PaperKind = System.Drawing.Printing.PaperKind.A4;
            secao.Page.Landscape = false;

            secao.Margins.Left = 85.05f;
            secao.Margins.Top = 85.05f;
            secao.Margins.Right = 56.7f;
            secao.Margins.Bottom = 56.7f;
        }
    }
}
