/*
 * Lets the user caption the tables of the chapter document held in the main formatter's rich edit
 * control, then formats and saves that document. The caller fills ListaTabelaModel; on Load it is
 * bound to the grid and numbered 1..n, every item gets the default source, and the grid,
 * description box and source combo then edit the focused model. The button runs FormatarTabela,
 * which writes a caption above and a source line below each document table, restyles borders,
 * stores each model with its page number and saves the chapter file. Models pair with document
 * tables by position, so the n-th model describes the n-th table.
 */
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using FormatterDevExpress.DAL;

namespace FormatterDevExpress.FORM
{
    public partial class FormTabela : Form
    {
        /// <summary>
        /// The caller fills this before the form loads, and item i must describe the i-th table in
        /// Document.Tables because captions and page lookups pair them by index. Load overwrites
        /// IndiceTabela and FonteTabela on every item.
        /// </summary>
        public List<TabelaModel> ListaTabelaModel { get; set; } = new List<TabelaModel>();
        /// <summary>
        /// This is read once when the form is constructed, so SessaoUsuario.FormFormatter must
        /// already be set, and every edit below goes straight into that shared control's document.
        /// </summary>
        public RichEditControl RichEditControlCapitulos = SessaoUsuario.FormFormatter.richEditControlCapitulos;

        public FormTabela()
        {
            InitializeComponent();
        }

        private void FormTabela_Load(object sender, EventArgs e)
        {
            ExibirListaTabelaModelNoGridControlTabela();
            // This call only writes cell text to the console and changes neither the document nor
            // the list.
            ImprimirConteudoCelulasTabelas();
            CarregarComboBoxFonteTabela();
        }

        private void ExibirListaTabelaModelNoGridControlTabela()
        {
            // The grid binds directly to the list object, which is why the edit handlers call
            // RefreshDataSource after changing an item.
            this.gridControlTabela.DataSource = this.ListaTabelaModel;
        }

        private void CarregarComboBoxFonteTabela()
        {
            List<ReferenciaModel> listaReferencias = SessaoUsuario.Projeto?.ListaReferencias;

            // The combo always starts with the default source, followed by one entry per project
            // reference; with no open project only the default is offered.
            this.comboBoxFonteTabela.Items.Clear();
            string fonteElaboradoAutor = "Elaborado pelo Autor";
            this.comboBoxFonteTabela.Items.Add(fonteElaboradoAutor);

            if (listaReferencias != null)
            {
                foreach (ReferenciaModel referencia in listaReferencias)
                {
                    this.comboBoxFonteTabela.Items.Add(referencia.TextoReferenciaParagrafoSemAutorIncluido);
                }
            }

            // Setting the index fires comboBoxFonteTabela_SelectedIndexChanged, and whatever that
            // handler writes is overwritten by the loop below, which resets every source to the
            // default.
            comboBoxFonteTabela.SelectedIndex = 0;

            for (int i = 0; i < ListaTabelaModel.Count; i++)
            {
                TabelaModel tabela = this.ListaTabelaModel[i];

                // Numbering is position + 1 (first item 1, third item 3), and the handlers and
                // caption builders rely on this when they check IndiceTabela and then index the
                // list by row handle or table position.
                tabela.IndiceTabela = i + 1;
                tabela.FonteTabela = fonteElaboradoAutor;
            }
        }

        /// <summary>
        /// For each row of each document table this prints the cells as " | text" segments followed
        /// by a dotted line, so a row with cells A and B gives " | A | B" and then the dots.
        /// </summary>
        private void ImprimirConteudoCelulasTabelas()
        {
            foreach (Table table in this.RichEditControlCapitulos.Document.Tables)
            {
                Table tabela = table;

                for (int posLinha = 0; posLinha < tabela.Rows.Count; posLinha++)
                {
                    StringBuilder linha = new StringBuilder();

                    foreach (TableCell cell in tabela.Rows[posLinha].Cells)
                    {
                        DocumentRange documentRange = cell.Range;
                        string textoEncontradoNoDocumento = this.RichEditControlCapitulos.Document.GetText(documentRange);

                        linha.Append(" | ");
                        linha.Append(textoEncontradoNoDocumento);
                    }

                    linha.AppendLine("....................................");

                    DebugSistema.ExibirMensagemConsole(linha.ToString());
                }
            }
        }

        private void botaoFormatarTabela_Click(object sender, EventArgs e)
        {
            try
            {
                FormatarTabela();
            }
            catch (Exception exception)
            {
                // A failure is only logged and written to the console, so the form stays open, and
                // document changes made before the failure are not undone.
                DebugSistema.GravarLogErro(exception, "botaoFormatarTabela_Click - FormatarTabela");
                DebugSistema.ExibirErroConsole(exception.Message);
            }
        }

        private void FormatarTabela()
        {
            // Captions and borders go in first, so page numbers below are read from the document
            // after the caption text is in place.
            InserirDescricaoFonteTabelas();
            FormatarBordasTabelas();

            ListaTabelaDal listaTabelaDal = new ListaTabelaDal();
            foreach (TabelaModel tabelaModel in this.ListaTabelaModel)
            {
                // Each model is stamped with the current project id and its table's page number,
                // then stored through ListaTabelaDal.
                tabelaModel.IdProjeto = SessaoUsuario.Projeto.IdProjeto;
                tabelaModel.PaginaTabela = RichEditControlCapitulos.ObterNumeroPagina(TipoElementoLista.Tabela, tabelaModel.Tabela);
                listaTabelaDal.InserirTabela(tabelaModel);
            }

            GerenciadorListas.PopularLista(this.ListaTabelaModel);

            SessaoUsuario.TabelaCapituloFormatado = true;
            GerenciamentoStatusCapitulo.GerenciarStatusCapitulo(true, true, true);

            // The chapter file is written only after every table has been formatted and stored, so
            // the saved file includes the captions, sources and borders.
            GerarArquivoCapitulos();

            CaixaMensagem.Informacao("Tabelas formatadas com sucesso.", null);

            this.Close();
        }

        /// <summary>
        /// Walks Document.Tables in order with a zero-based counter, so table k gets the texts
        /// built from ListaTabelaModel[k]; a table with no matching model gets empty caption and
        /// source strings. Each table's edits sit in their own BeginUpdate/EndUpdate pair.
        /// </summary>
        private void InserirDescricaoFonteTabelas()
        {
            Document document = RichEditControlCapitulos.Document;

            int indiceTabela = 0;

            foreach (Table tabela in document.Tables)
            {
                document.CreatePosition(tabela.Range.Start.ToInt() - 1);
                document.CreatePosition(tabela.Range.End.ToInt());

                document.BeginUpdate();

                string descricaoTabela = ObterStringBuilderDescricaoTabela(indiceTabela).ToString();
                string fonteTabela = ObterStringBuilderFonteTabela(indiceTabela).ToString();

                // These are the paragraphs covering the table. The first and last give the indexes
                // of the paragraphs just before and just after it, which become the caption and
                // source paragraphs, so a paragraph must exist on both sides of every table.
                ReadOnlyParagraphCollection paragrafoDentroTabela = document.Paragraphs.Get(tabela.Range);
                int posIndiceParagrafoPrincipal = paragrafoDentroTabela[0].Index;
                int posIndiceParagrafoSecundario = paragrafoDentroTabela[paragrafoDentroTabela.Count - 1].Index;

                foreach (Paragraph paragrafoDentroDaTabela in paragrafoDentroTabela)
                {
                    // Cell paragraphs get single spacing with no space before or after, which
                    // keeps the rows compact.
                    paragrafoDentroDaTabela.LineSpacing = 0;
                    paragrafoDentroDaTabela.LineSpacingType = ParagraphLineSpacing.Single;
                    paragrafoDentroDaTabela.SpacingAfter = 0;
                    paragrafoDentroDaTabela.SpacingBefore = 0;
                    paragrafoDentroDaTabela.LineSpacing = 0;
                    paragrafoDentroDaTabela.ContextualSpacing = true;
                    paragrafoDentroDaTabela.KeepLinesTogether = true;
                }

                // The paragraph directly above the table holds the caption and is centered, with
                // no indent and no extra spacing.
                Paragraph paragrafoPrincipalTabela = document.Paragraphs.Get(document.Paragraphs[posIndiceParagrafoPrincipal - 1].Range.Start);

                paragrafoPrincipalTabela.Alignment = ParagraphAlignment.Center;
                paragrafoPrincipalTabela.FirstLineIndent = 0;
                paragrafoPrincipalTabela.LineSpacingType = ParagraphLineSpacing.Single;
                paragrafoPrincipalTabela.SpacingAfter = 0;
                paragrafoPrincipalTabela.SpacingBefore = 0;
                paragrafoPrincipalTabela.LineSpacing = 0;
                paragrafoPrincipalTabela.ContextualSpacing = true;
                paragrafoPrincipalTabela.KeepLinesTogether = true;

                // The paragraph directly below the table holds the source line; unlike the
                // caption, it gets 30 units of space before and after.
                Paragraph paragrafoSecundarioTabela = document.Paragraphs.Get(document.Paragraphs[posIndiceParagrafoSecundario + 1].Range.Start);

                paragrafoSecundarioTabela.Alignment = ParagraphAlignment.Center;
                paragrafoSecundarioTabela.FirstLineIndent = 0;
                paragrafoSecundarioTabela.LineSpacingType = ParagraphLineSpacing.Single;
                paragrafoSecundarioTabela.SpacingAfter = 30;
                paragrafoSecundarioTabela.SpacingBefore = 30;
                paragrafoSecundarioTabela.LineSpacing = 0;
                paragrafoSecundarioTabela.ContextualSpacing = true;
                paragrafoSecundarioTabela.KeepLinesTogether = true;

                // Both strings carry line breaks from AppendLine, and the source also starts with
                // "\n", so the inserted text is separated by breaks from what was already in those
                // paragraphs.
                document.InsertText(paragrafoPrincipalTabela.Range.Start, descricaoTabela);
                document.InsertText(paragrafoSecundarioTabela.Range.Start, fonteTabela);

                // The search scans the whole document, so every occurrence of the same caption or
                // source text is restyled to Arial 10, not bold, not only the text inserted above.
                ISearchResult searchResultPrincipal = document.StartSearch(descricaoTabela);

                while (searchResultPrincipal.FindNext())
                {
                    CharacterProperties characterProperties = document.BeginUpdateCharacters(searchResultPrincipal.CurrentResult);
                    characterProperties.Bold = false;
                    characterProperties.FontName = "Arial";
                    characterProperties.FontSize = 10;

                    document.EndUpdateCharacters(characterProperties);
                }

                ISearchResult searchResultSecundario = document.StartSearch(fonteTabela);

                while (searchResultSecundario.FindNext())
                {
                    CharacterProperties characterProperties = document.BeginUpdateCharacters(searchResultSecundario.CurrentResult);
                    characterProperties.Bold = false;
                    characterProperties.FontName = "Arial";
                    characterProperties.FontSize = 10;

                    document.EndUpdateCharacters(characterProperties);
                }

                // Diminuindo o espaço da linha.
                tabela.TopPadding = 0;
                tabela.BottomPadding = 0;

                document.EndUpdate();

                indiceTabela ++;
            }
        }

        /// <summary>
        /// Gives every table horizontal rules only and no vertical borders: row 0 gets top and
        /// bottom lines, row 1 a top line, the last row a bottom line, and other rows none. A 4-row
        /// table thus gets lines above and below row 0, above row 1 and below row 3. A 1-row table
        /// takes top and bottom from the first branch; in a 2-row table row 1 is also the last row,
        /// so it gets both.
        /// </summary>
        private void FormatarBordasTabelas()
        {
            Document document = RichEditControlCapitulos.Document;

            document.BeginUpdate();

            foreach (Table tabela in document.Tables)
            {
                int linhaBordaTopo = 0;
                int linhaBordaEmbaixoTopo = 1;
                int linhaBordaRodape = tabela.Rows.Count - 1;

                for (int indexLinha = 0; indexLinha < tabela.Rows.Count; indexLinha++)
                {
                    foreach (TableCell cell in tabela.Rows[indexLinha].Cells)
                    {
                        //Verificando borda de cima.
                        if (indexLinha == linhaBordaTopo)
                        {
                            cell.Borders.Top.LineStyle = TableBorderLineStyle.Single;
                            cell.Borders.Bottom.LineStyle = TableBorderLineStyle.Single;
                            cell.Borders.Left.LineStyle = TableBorderLineStyle.None;
                            cell.Borders.Right.LineStyle = TableBorderLineStyle.None;
                        }
                        else if (indexLinha == linhaBordaEmbaixoTopo)
                        {
                            cell.Borders.Top.LineStyle = TableBorderLineStyle.Single;
                            cell.Borders.Bottom.LineStyle = indexLinha == linhaBordaRodape ? TableBorderLineStyle.Single : TableBorderLineStyle.None;
                            cell.Borders.Left.LineStyle = TableBorderLineStyle.None;
                            cell.Borders.Right.LineStyle = TableBorderLineStyle.None;
                        }
                        else if (indexLinha == linhaBordaRodape)
                        {
                            cell.Borders.Top.LineStyle = TableBorderLineStyle.None;
                            cell.Borders.Bottom.LineStyle = TableBorderLineStyle.Single;
                            cell.Borders.Left.LineStyle = TableBorderLineStyle.None;
                            cell.Borders.Right.LineStyle = TableBorderLineStyle.None;
                        }
                        else
                        {
                            cell.Borders.Top.LineStyle = TableBorderLineStyle.None;
                            cell.Borders.Bottom.LineStyle = TableBorderLineStyle.None;
                            cell.Borders.Left.LineStyle = TableBorderLineStyle.None;
                            cell.Borders.Right.LineStyle = TableBorderLineStyle.None;
                        }
                    }
                }
            }

            document.EndUpdate();
        }

        /// <summary>
        /// Returns an empty builder when no model has number indiceTabela+1, for example when the
        /// document has more tables than models. Otherwise it returns "\nFonte: " plus the model's
        /// source, ending in a line break. Indexing by position is valid because Load set
        /// IndiceTabela to position+1.
        /// </summary>
        private StringBuilder ObterStringBuilderFonteTabela(int indiceTabela)
        {
            StringBuilder linha = new StringBuilder();

            if (ListaTabelaModel.Any(t => t.IndiceTabela == indiceTabela+1))
            {
                linha.AppendLine($"\nFonte: {ListaTabelaModel[indiceTabela].FonteTabela}");
            }

            return linha;
        }

        /// <summary>
        /// Uses the same check as the source builder; for the first table with description "Vendas"
        /// it yields "Tabela 1. Vendas" followed by a line break.
        /// </summary>
        private StringBuilder ObterStringBuilderDescricaoTabela(int indiceTabela)
        {
            StringBuilder linha = new StringBuilder();

            if (ListaTabelaModel.Any(t => t.IndiceTabela == indiceTabela+1))
            {
                linha.AppendLine($"Tabela {ListaTabelaModel[indiceTabela].IndiceTabela}. {ListaTabelaModel[indiceTabela].DescricaoTabela}");
            }

            return linha;
        }

        private void GerarArquivoCapitulos()
        {
            // Deletes any existing chapter file at this path, then saves the whole rich edit
            // document there in OpenXml (.docx) format.
            var caminhoArquivoCapitulo = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioCapitulo, ComponenteDissertacao.CAPITULO);

            if (File.Exists(caminhoArquivoCapitulo))
            {
                File.Delete(caminhoArquivoCapitulo);
            }

            RichEditControlCapitulos.SaveDocument(caminhoArquivoCapitulo, DocumentFormat.OpenXml);
        }

        private void textBoxDescricaoTabela_TextChanged(object sender, EventArgs e)
        {
            // A negative row handle, meaning no data row is focused, matches no number, so nothing
            // is written, though the grid is refreshed either way. Setting this box from
            // gridViewTabela_FocusedRowChanged also lands here and writes the same value back.
            int indiceLinhaFocada = this.gridViewTabela.FocusedRowHandle;

            if (ListaTabelaModel.Any(t => t.IndiceTabela == indiceLinhaFocada+1))
            {
                this.ListaTabelaModel[indiceLinhaFocada].DescricaoTabela = this.textBoxDescricaoTabela.Text;
            }

            gridControlTabela.RefreshDataSource();
        }

        private void comboBoxFonteTabela_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the combo text as the focused model's source, under the same row-number check
            // as the description box.
            int indiceLinhaFocada = this.gridViewTabela.FocusedRowHandle;

            if (ListaTabelaModel.Any(t => t.IndiceTabela == indiceLinhaFocada+1))
            {
                this.ListaTabelaModel[indiceLinhaFocada].FonteTabela = this.comboBoxFonteTabela.Text;
            }

            gridControlTabela.RefreshDataSource();
        }

        private void gridViewTabela_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Loads the focused model into the number, description and source editors.
            // FindStringExact returns -1 when the stored source is not among the combo items,
            // which leaves nothing selected.
            int indiceGridViewFocado = this.gridViewTabela.FocusedRowHandle;

            if (ListaTabelaModel.Any(t => t.IndiceTabela == indiceGridViewFocado+1))
            {
                this.textBoxNumeroTabela.Text = ListaTabelaModel[indiceGridViewFocado]?.IndiceTabela.ToString();
                this.textBoxDescricaoTabela.Text = ListaTabelaModel[indiceGridViewFocado]?.DescricaoTabela;
                this.comboBoxFonteTabela.SelectedIndex = this.comboBoxFonteTabela.FindStringExact(ListaTabelaModel[indiceGridViewFocado]?.FonteTabela);
            }
        }
    }
}
