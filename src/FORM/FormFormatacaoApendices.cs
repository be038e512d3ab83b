/*
 * Applies fixed character and paragraph formatting to the appendix document held by the shared
 * session editor, then hands it to the file generator and closes. The user first marks each
 * paragraph in the grid as title, figure/table title or figure/table source. The grid is bound
 * directly to ListaInformacaoParagrafosApendices, so those checkbox edits change the same
 * InformacaoParagrafo objects that FormatarApendices later reads. The grid also colors rows by
 * their flags.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GERAR_ARQUIVO;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FormatterDevExpress.FORM
{
    public partial class FormFormatacaoApendices : System.Windows.Forms.Form
    {
        #region Construtor

        public FormFormatacaoApendices()
        {
            // RichEditControlApendice was already assigned by its property initializer, which runs
            // before this constructor body, so the editor is available here.
            this.InitializeComponent();
            TipoPapel.DefinirTipoPapelA4(this.RichEditControlApendice);
        }

        #endregion

        #region Métodos

        #region Eventos

        private void simpleButtonFormatarApendices_Click(object sender, EventArgs e)
        {
            GerenciadorWaitForm.ExibirWaitForm();
            GerenciadorWaitForm.MudarMensagemWaitForm("Formatando os Apêndices", "Por favor, aguarde...");
            // Runs synchronously on the UI thread; the wait form is closed only after formatting,
            // file generation and this form's Close have returned.
            this.FormatarApendices();
            GerenciadorWaitForm.FecharWaitForm();
        }

        #endregion

        #region Formatar Apêndices

        private void FormatarApendices()
        {
            #region RichEditControlApendice

            // Reads the session editor again, so formatting targets whatever editor the session
            // holds now, not the one captured when the form was built.
            this.RichEditControlApendice = SessaoUsuario.FormFormatter.richEditControlApendices;

            List<InformacaoParagrafo> listaInformacaoParagrafos = ListaInformacaoParagrafosApendices;

            #endregion

            #region Formatar Caracter

            foreach (InformacaoParagrafo item in listaInformacaoParagrafos)
            {
                if (item.ETitulo == true)
                {
                    // Titles get Arial 12 black and bold. The else branch sets no Bold value, so
                    // any bold already in a body paragraph stays.
                    CharacterProperties changeFormatting = ((SubDocument)RichEditControlApendice.Document).BeginUpdateCharacters(item.Paragrafo.Range);
                    changeFormatting.FontName = "Arial";
                    changeFormatting.ForeColor = System.Drawing.Color.Black;
                    changeFormatting.FontSize = 12F;
                    changeFormatting.Bold = true;
                    ((SubDocument)RichEditControlApendice.Document).EndUpdateCharacters(changeFormatting);
                }
                else
                {
                    CharacterProperties changeFormatting = ((SubDocument)RichEditControlApendice.Document).BeginUpdateCharacters(item.Paragrafo.Range);
                    changeFormatting.FontName = "Arial";
                    changeFormatting.ForeColor = System.Drawing.Color.Black;
                    changeFormatting.FontSize = 12F;
                    ((SubDocument)RichEditControlApendice.Document).EndUpdateCharacters(changeFormatting);
                }
            }

            #endregion

            #region Configuração Paragrafo Apendice

            // Covers every paragraph in the document, including ones not in the list. Later passes
            // override alignment for images and figure/table captions, so this pass must stay
            // before them.
            foreach (Paragraph paragrafo in ((SubDocument)RichEditControlApendice.Document).Paragraphs)
            {
                paragrafo.Alignment = ParagraphAlignment.Justify;
                paragrafo.LineSpacingType = ParagraphLineSpacing.Sesquialteral;
                paragrafo.ContextualSpacing = false;
                paragrafo.PageBreakBefore = false;
                paragrafo.KeepLinesTogether = true;
            }

            #endregion

            #region Formatar Paragrafo Apendice

            foreach (InformacaoParagrafo item in listaInformacaoParagrafos)
            {
                // Only plain body text gets the first-line indent and spacing. The values 36, 12
                // and 8 are in the document's current measurement unit.
                if (item.ETitulo == false && item.ETabela == false && item.EImagem == false)
                {
                    item.Paragrafo.FirstLineIndentType = ParagraphFirstLineIndent.Indented;
                    item.Paragrafo.FirstLineIndent = 36.0F;
                    item.Paragrafo.SpacingBefore = 12.0F;
                    item.Paragrafo.SpacingAfter = 8.0F;
                }
            }

            #endregion

            #region Formatar Tabela Apendice

            foreach (Table tabela in ((SubDocument)RichEditControlApendice.Document).Tables)
            {
                // The table changes are wrapped in BeginUpdate/EndUpdate so both settings are
                // applied as one update.
                tabela.BeginUpdate();
                tabela.TableAlignment = TableRowAlignment.Center;
                tabela.TableLayout = TableLayoutType.Autofit;
                tabela.EndUpdate();
            }

            #endregion

            #region Formatar Imagem Apendice

            foreach (DocumentImage imagem in ((SubDocument)RichEditControlApendice.Document).Images)
            {
                // Finds the paragraph that contains the image's start position and centers it,
                // replacing the justification set earlier.
                Paragraph paragrafo = ((SubDocument)RichEditControlApendice.Document).Paragraphs.Get(imagem.Range.Start);
                paragrafo.KeepLinesTogether = true;
                paragrafo.ContextualSpacing = false;
                paragrafo.Alignment = ParagraphAlignment.Center;
            }

            #endregion

            #region Formatar Título, Fonte Título/Figura de Tabela Apendice

            // Reads the same list as the local variable above. Captions and sources are centered
            // after the blanket justify pass, so centering wins.
            foreach (InformacaoParagrafo item in ListaInformacaoParagrafosApendices)
            {
                if (item.ETituloFiguraTabela == true || item.EFonteFiguraTabela == true)
                {
                    item.Paragrafo.KeepLinesTogether = true;
                    item.Paragrafo.ContextualSpacing = false;
                    item.Paragrafo.Alignment = ParagraphAlignment.Center;
                }
            }

            #endregion

            #region Limpar Lista

            // Placed after every pass that reads the list entries' paragraphs.
            ListasParagrafoInformacao.LimparListasParagrafosInformacoes();

            #endregion

            #region Gerar Arquivo Rtf e PDf Apendice

            // The file is generated from the formatted editor before the form closes.
            GerarArquivo.GerarArquivoDissertacao(this.RichEditControlApendice, ControleDiretorio.DiretorioApendice, ENUM.ComponenteDissertacao.APENDICE);

            #endregion

            this.Close();
        }

        #endregion

        #region Eventos

        private void FormFormatacaoApendices_Load(object sender, EventArgs e)
        {
            this.AtualizarGridControlParagrafosApendices();
        }

        #endregion

        #region Métodos de Acesso Rapido

        private void AtualizarGridControlParagrafosApendices()
        {
            // Binding the list object itself lets the editable flag columns write straight back to
            // the InformacaoParagrafo items.
            this.gridControlParagrafosApendices.DataSource = ListaInformacaoParagrafosApendices;
            this.gridControlParagrafosApendices.RefreshDataSource();
        }

        #endregion

        #region Formatar Grid Control

        private void gridViewParagrafosApendices_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            #region Variáveis

            Int32 pLinha = e.RowHandle;

            // Flags are read per row handle on every style request, so a checkbox change recolors
            // the row when it is redrawn.
            Boolean eTitulo = ConfiguracaoGridControl.ObterValorCaixaSelecao(this.gridViewParagrafosApendices,
                                                                                            pLinha, "ETitulo");
            Boolean eImagem = ConfiguracaoGridControl.ObterValorCaixaSelecao(this.gridViewParagrafosApendices,
                                                                                           pLinha, "EImagem");
            Boolean eTabela = ConfiguracaoGridControl.ObterValorCaixaSelecao(this.gridViewParagrafosApendices,
                                                                                           pLinha, "ETabela");

            #endregion

            #region Alterar Cor Paragrafos

            // These checks run in order and each later one overwrites BackColor. For example, a
            // row flagged both as title and as table ends with CorTabela as background but keeps
            // CorLetraTitulo as text color.
            if (eTitulo == true)
            {
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTitulo;
                e.Appearance.ForeColor = ConfiguracaoGridControl.CorLetraTitulo;
            }

            if (eImagem == true)
            {
                e.Appearance.BackColor = ConfiguracaoGridControl.CorImagem;
            }

            if (eTabela == true)
            {
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTabela;
            }

            #endregion
        }

        #endregion

        #endregion
    }
}
