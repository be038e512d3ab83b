/*
 * Lists the annex paragraphs in a grid where the user can mark titles and figure or table captions
 * and sources, then formats the shared annex rich-edit control and writes it out as the annex
 * file. On load the grid is bound to ListaInformacaoParagrafosAnexos, and each entry holds a
 * Paragraph inside that control's document. The user's grid edits therefore steer which formatting
 * each paragraph receives. Formatting runs in successive passes, and a later pass overrides an
 * earlier one on the same paragraph. The shared lists are then cleared, the file is generated and
 * the form closes.
 */
using System;
using System.Windows.Forms;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GERAR_ARQUIVO;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using System.Collections.Generic;
using DevExpress.XtraRichEdit.API.Native;

namespace FormatterDevExpress.FORM
{
    public partial class FormFormatacaoAnexos : Form
    {
        public List<Paragraph> ListaParagrafosAnexos { get; set; } = new List<Paragraph>();
        /// <summary>
        /// Must be filled by the caller before the form loads, because the Load handler binds the
        /// grid to this exact list instance.
        /// </summary>
        public List<InformacaoParagrafo> ListaInformacaoParagrafosAnexos { get; set; } = new List<InformacaoParagrafo>();
        /// <summary>
        /// The initializer reads SessaoUsuario.FormFormatter at construction, so that form and its
        /// annex control must already exist when this form is created.
        /// </summary>
        private RichEditControl RichEditControlAnexo { get; set; } = SessaoUsuario.FormFormatter.richEditControlAnexos;

        public FormFormatacaoAnexos()
        {
            InitializeComponent();
            TipoPapel.DefinirTipoPapelA4(RichEditControlAnexo);
        }

        private void simpleButtonFormatarAnexos_Click(object sender, EventArgs e)
        {
            GerenciadorWaitForm.ExibirWaitForm();
            GerenciadorWaitForm.MudarMensagemWaitForm("Formatando os Anexos", "Por favor, aguarde...");
            FormatarAnexos();
            GerenciadorWaitForm.FecharWaitForm();
        }

        private void FormatarAnexos()
        {
            // The control is read again here, so the formatting targets whichever control the
            // session holds at click time.
            RichEditControlAnexo = SessaoUsuario.FormFormatter.richEditControlAnexos;
            foreach (var informacaoParagrafo in ListaInformacaoParagrafosAnexos)
            {
                // Only title rows are set to bold; the else branch leaves any existing bold on
                // other paragraphs untouched.
                if (informacaoParagrafo.ETitulo)
                {
                    var characterProperties = RichEditControlAnexo.Document.BeginUpdateCharacters(informacaoParagrafo.Paragrafo.Range);
                    characterProperties.FontName = "Arial";
                    characterProperties.ForeColor = System.Drawing.Color.Black;
                    characterProperties.FontSize = 12;
                    characterProperties.Bold = true;
                    RichEditControlAnexo.Document.EndUpdateCharacters(characterProperties);
                }
                else
                {
                    var characterProperties = RichEditControlAnexo.Document.BeginUpdateCharacters(informacaoParagrafo.Paragrafo.Range);
                    characterProperties.FontName = "Arial";
                    characterProperties.ForeColor = System.Drawing.Color.Black;
                    characterProperties.FontSize = 12;
                    RichEditControlAnexo.Document.EndUpdateCharacters(characterProperties);
                }
            }
            // This covers every paragraph in the document, including paragraphs that have no entry
            // in the list.
            foreach (var paragraph in RichEditControlAnexo.Document.Paragraphs)
            {
                paragraph.Alignment = ParagraphAlignment.Justify;
                paragraph.LineSpacingType = ParagraphLineSpacing.Sesquialteral;
                paragraph.ContextualSpacing = false;
                paragraph.PageBreakBefore = false;
                paragraph.KeepLinesTogether = true;
            }

            // Only plain body text gets the first-line indent and spacing: rows marked as title,
            // table or image are skipped.
            foreach (var informacaoParagrafo in ListaInformacaoParagrafosAnexos)
            {
                if (!informacaoParagrafo.ETitulo && !informacaoParagrafo.ETabela && !informacaoParagrafo.EImagem)
                {
                    informacaoParagrafo.Paragrafo.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                    informacaoParagrafo.Paragrafo.FirstLineIndent = 36;
                    informacaoParagrafo.Paragrafo.SpacingBefore = 12;
                    informacaoParagrafo.Paragrafo.SpacingAfter = 8;
                }
            }
            foreach (var tabela in RichEditControlAnexo.Document.Tables)
            {
                // BeginUpdate and EndUpdate wrap the two property changes so they are applied to
                // each table as one batch.
                tabela.BeginUpdate();
                tabela.TableAlignment = TableRowAlignment.Center;
                tabela.TableLayout = TableLayoutType.Autofit;
                tabela.EndUpdate();
            }
            foreach (var imagem in RichEditControlAnexo.Document.Images)
            {
                // This finds the paragraph that holds the image's start position and centres it,
                // overriding the justify set for all paragraphs earlier.
                var paragraph = RichEditControlAnexo.Document.Paragraphs.Get(imagem.Range.Start);
                paragraph.KeepLinesTogether = true;
                paragraph.ContextualSpacing = false;
                paragraph.Alignment = ParagraphAlignment.Center;
            }
            // This pass runs after the body-text pass, so a caption or source that was also
            // indented there still ends up centred.
            foreach (var pT in ListaInformacaoParagrafosAnexos)
            {
                if (pT.ETituloFiguraTabela || pT.EFonteFiguraTabela)
                {
                    pT.Paragrafo.KeepLinesTogether = true;
                    pT.Paragrafo.ContextualSpacing = false;
                    pT.Paragrafo.Alignment = ParagraphAlignment.Center;
                }
            }
            // The lists are cleared before the file is generated and the form closes, which leaves
            // the grid's bound list empty afterwards.
            ListasParagrafoInformacao.LimparListasParagrafosInformacoes();
            GerarArquivo.GerarArquivoDissertacao(RichEditControlAnexo, ControleDiretorio.DiretorioAnexo, ComponenteDissertacao.ANEXO);
            Close();
        }

        private void FormFormatacaoAnexos_Load(object sender, EventArgs e)
        {
            AtualizarGridControlParagrafosAnexos();
        }

        private void AtualizarGridControlParagrafosAnexos()
        {
            // Assigning the same list again and calling RefreshDataSource makes the grid re-read
            // the current entries.
            gridControlParagrafosAnexos.DataSource = ListaInformacaoParagrafosAnexos;
            gridControlParagrafosAnexos.RefreshDataSource();
        }

        private void gridViewParagrafosAnexos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var linha = e.RowHandle;
            var eTitulo = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewParagrafosAnexos, linha, "ETitulo");
            var eImagem = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewParagrafosAnexos, linha, "EImagem");
            var eTabela = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewParagrafosAnexos, linha, "ETabela");

            // The checks are not exclusive, and later ones overwrite the back colour. A row marked
            // both title and image gets the image back colour but keeps the title fore colour.
            if (eTitulo)
            {
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTitulo;
                e.Appearance.ForeColor = ConfiguracaoGridControl.CorLetraTitulo;
            }
            if (eImagem)
            {
                e.Appearance.BackColor = ConfiguracaoGridControl.CorImagem;
            }
            if (eTabela)
            {
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTabela;
            }
        }
    }
}
