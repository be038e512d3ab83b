/*
 * Lets the user page through the images in ListaImagemModel, give each a description and a source,
 * and then write numbered captions for them into the shared chapter editor. The load step fills
 * the slider, then fills the source list and numbers every figure 1..n; the numbering must exist
 * before the slider and edit handlers do anything. The handlers look figures up by the slider's
 * CurrentImageIndex, so the list order must match the slider order. On confirmation,
 * FormatarFigura resizes and centres each image, inserts its caption above or below it, saves each
 * figure with its page number, updates session state and rewrites the chapter file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.FORM
{
    public partial class FormFigura : Form
    {
        /// <summary>
        /// The caller fills this before the form is shown; position i in the list must be the image
        /// at slider index i.
        /// </summary>
        public List<ImagemModel> ListaImagemModel { get; set; } = new List<ImagemModel>();
        /// <summary>
        /// Read once when the form is constructed, so SessaoUsuario.FormFormatter must already
        /// exist by then.
        /// </summary>
        public RichEditControl RichEditControlCapitulos = SessaoUsuario.FormFormatter.richEditControlCapitulos;

        public FormFigura()
        {
            InitializeComponent();
        }

        private void FormFigura_Load(object sender, EventArgs e)
        {
            // The slider is filled first; the next call then assigns the IndiceFigura values that
            // the handlers test.
            CarregarListaDeImagens();

            CarregarComboBoxFonteFigura();
        }

        /// <summary>
        /// Rebuilds the source choices and resets every figure's source to the default entry, so
        /// sources chosen in an earlier session are overwritten.
        /// </summary>
        private void CarregarComboBoxFonteFigura()
        {
            var listaReferenciaModel = SessaoUsuario.Projeto?.ListaReferencias;

            this.comboBoxFonteFigura.Items.Clear();

            const string textoFonteFigura = "Elaborado pelo Autor";
            this.comboBoxFonteFigura.Items.Add(textoFonteFigura);

            // With no project or no reference list, the default entry is the only choice.
            if (listaReferenciaModel != null)
                foreach (var referenciaModel in listaReferenciaModel)
                {
                    this.comboBoxFonteFigura.Items.Add(referenciaModel.TextoReferenciaParagrafoSemAutorIncluido);
                }

            // Selecting an entry raises SelectedIndexChanged, but the loop below overwrites every
            // FonteFigura anyway.
            this.comboBoxFonteFigura.SelectedIndex = 0;

            for (var i = 0; i < this.ListaImagemModel.Count; i++)
            {
                var imagemModel = this.ListaImagemModel[i];
                // For example, the third image gets IndiceFigura 3, which matches slider index 2 +
                // 1 as tested by the handlers.
                imagemModel.IndiceFigura = i + 1;
                imagemModel.FonteFigura = textoFonteFigura;
            }
        }

        private void CarregarListaDeImagens()
        {
            this.imageSliderFiguras.Images.Clear();

            foreach (var imagemModel in this.ListaImagemModel)
            {
                this.imageSliderFiguras.Images.Add(imagemModel.Imagem);
            }
        }

        private void imageSliderFiguras_CurrentImageIndexChanged(object sender, ImageSliderCurrentImageIndexChangedEventArgs e)
        {
            // With no current image the slider index is -1, so the test looks for figure 0;
            // numbering starts at 1, so nothing is shown.
            if (this.ListaImagemModel.Any(i => i.IndiceFigura == e.CurrentIndex + 1))
            {
                // Relies on the figure with IndiceFigura n sitting at list position n - 1.
                var imagemModel = this.ListaImagemModel[e.CurrentIndex];
                this.textBoxNumeroFigura.Text = imagemModel.IndiceFigura.ToString();
                this.textBoxDescricaoFigura.Text = imagemModel.DescricaoFigura;
                if (this.comboBoxFonteFigura.Items.Count > 0)
                {
                    // This raises SelectedIndexChanged, which writes the same text back into the
                    // figure.
                    this.comboBoxFonteFigura.SelectedItem = imagemModel.FonteFigura;
                }
            }
        }

        private void textBoxDescricaoFigura_TextChanged(object sender, EventArgs e)
        {
            // Saves on every keystroke into the figure shown in the slider; the slider handler's
            // own Text assignment also lands here and writes back the same value.
            if (this.ListaImagemModel.Any(i => i.IndiceFigura == this.imageSliderFiguras.CurrentImageIndex + 1))
            {
                var indiceFigura = this.imageSliderFiguras.CurrentImageIndex;
                this.ListaImagemModel[indiceFigura].DescricaoFigura = this.textBoxDescricaoFigura.Text;
            }
        }

        private void comboBoxFonteFigura_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ListaImagemModel.Any(i => i.IndiceFigura == this.imageSliderFiguras.CurrentImageIndex + 1))
            {
                var indiceFigura = this.imageSliderFiguras.CurrentImageIndex;
                // Stores the display text, which is the full reference string, not an index into
                // the list.
                this.ListaImagemModel[indiceFigura].FonteFigura = this.comboBoxFonteFigura.Text;
            }
        }

        private void botaoFormatarImagem_Click(object sender, EventArgs e)
        {
            // Stops at the first figure that lacks a description or a source, before anything in
            // the document changes.
            foreach (var imagem in this.ListaImagemModel)
            {
                if (ManipulacaoString.StringNulaOuVazia(imagem.DescricaoFigura))
                {
                    CaixaMensagem.Atencao(@"É necessário inserir a descrição da figura.");
                    return;
                }

                if (ManipulacaoString.StringNulaOuVazia(imagem.FonteFigura))
                {
                    CaixaMensagem.Atencao(@"É necessário inserir a fonte da figura.");
                    return;
                }
            }

            try
            {
                FormatarFigura();
            }
            catch (Exception ex)
            {
                // Errors are logged and printed, and the form stays open.
                DebugSistema.GravarLogErro(ex, @"botaoFormatarImagem_Click - FormatarFigura");
                DebugSistema.ExibirErroConsole(ex.Message);
            }
        }

        private void FormatarFigura()
        {
            var formTemplateFigura = new FormTemplateFigura();
            // Modal, so the caption position is read only after the template form has closed.
            formTemplateFigura.ShowDialog();

            foreach (var imagem in this.ListaImagemModel)
            {
                var documentoFigura = this.RichEditControlCapitulos.Document;
                // Each figure's edits are grouped between BeginUpdate and EndUpdate on the shared
                // document.
                documentoFigura.BeginUpdate();

                // Every image gets the same size, taken from the session.
                var novoTamanhoImagem = new SizeF(SessaoUsuario.LarguraImagem, SessaoUsuario.AlturaImagem);

                imagem.ImagemDevExpress.Size = novoTamanhoImagem;

                var paragrafo = imagem.ParagrafoImagem;

                paragrafo.Alignment = ParagraphAlignment.Center;
                paragrafo.FirstLineIndentType = ParagraphFirstLineIndent.None;
                paragrafo.SpacingBefore = 0;
                paragrafo.SpacingAfter = 0;
                paragrafo.LineSpacingType = ParagraphLineSpacing.Single;

                switch (formTemplateFigura.PosicaoTituloFigura)
                {
                    case EnumPosicaoTituloFigura.TituloAbaixoFigura:
                        InserirTituloAbaixoFigura(imagem, documentoFigura);
                        break;
                    case EnumPosicaoTituloFigura.TituloAcimaFigura:
                        InserirTituloAcimaFigura(imagem, documentoFigura);
                        break;
                    default:
                        // Any other position throws, after the first figure has already been
                        // resized and realigned; the click handler catches it.
                        throw new ArgumentOutOfRangeException();
                }

                documentoFigura.EndUpdate();
            }

            // Page numbers are read only after all captions have been inserted, so they count the
            // added text.
            var listaFiguraDal = new ListaFiguraDal();

            foreach (var imagemModel in this.ListaImagemModel)
            {
                imagemModel.IdProjeto = SessaoUsuario.Projeto.IdProjeto;
                imagemModel.PaginaFigura = this.RichEditControlCapitulos.ObterNumeroPagina(TipoElementoLista.Figura, imagemModel.ImagemDevExpress);

                listaFiguraDal.InserirFigura(imagemModel);
            }

            GerenciadorListas.PopularLista<ImagemModel>(this.ListaImagemModel);

            SessaoUsuario.FiguraCapituloFormatado = true;

            GerenciamentoStatusCapitulo.GerenciarStatusCapitulo(true, true, false);

            // Runs only after the figures are saved, so the file on disk holds the captions.
            GerarArquivoOpenXmlCapitulos();

            CaixaMensagem.Informacao(@"Figuras formatadas com sucesso.");
            Close();
        }

        /// <summary>
        /// Inserts, after the image, a blank line, the caption line, the source line and another
        /// blank line; each AppendLine ends its own paragraph.
        /// </summary>
        private void InserirTituloAbaixoFigura(ImagemModel imagemModel, Document documentoFigura)
        {
            // Etapa 1 - Inserir textos
            var posicaoInicialParagrafo = imagemModel.ImagemDevExpress.Range.End.ToInt() + 1;

            var posicaoInicialNovoParagrafo = documentoFigura.CreatePosition(posicaoInicialParagrafo);

            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("");
            // A period is always appended, so a description such as "Mapa" becomes "Figura 2:
            // Mapa.".
            stringBuilder.AppendLine($"Figura {imagemModel.IndiceFigura}: {imagemModel.DescricaoFigura}.");
            stringBuilder.AppendLine($"Fonte: {imagemModel.FonteFigura}.");
            stringBuilder.AppendLine("");

            var intervaloDocumentoFigura = documentoFigura.InsertText(posicaoInicialNovoParagrafo, stringBuilder.ToString());

            // Etapa 2 Confirgurar propriedades textos
            foreach (var paragrafo in documentoFigura.Paragraphs.Get(intervaloDocumentoFigura))
            {
                paragrafo.Alignment = ParagraphAlignment.Center;
                paragrafo.SpacingBefore = 0;
                paragrafo.SpacingAfter = 0;
                paragrafo.LineSpacing = 0;
                paragrafo.FirstLineIndent = 0;
                paragrafo.FirstLineIndentType = ParagraphFirstLineIndent.None;
                paragrafo.LineSpacingType = ParagraphLineSpacing.Single;

                FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlCapitulos, paragrafo.Index, "Arial", 10, false, false);
            }
        }

        /// <summary>
        /// Puts the caption line before the image and the source line after it, each wrapped in
        /// blank lines.
        /// </summary>
        private void InserirTituloAcimaFigura(ImagemModel imagemModel, Document documentoFigura)
        {
            // Etapa 1 - Inserir textos
            var posicaoInicialParagrafo = imagemModel.ImagemDevExpress.Range.Start.ToInt();
            // Both positions come from the image range before any text is inserted.
            var posicaoFinalParagrafo = imagemModel.ImagemDevExpress.Range.End.ToInt();

            var posicaoInicialNovoParagrafo = documentoFigura.CreatePosition(posicaoInicialParagrafo);
            var posicaoFinalNovoParagrafo = documentoFigura.CreatePosition(posicaoFinalParagrafo);

            var stringBuilderInicio = new StringBuilder();
            stringBuilderInicio.AppendLine("");
            stringBuilderInicio.AppendLine($"Figura {imagemModel.IndiceFigura}: {imagemModel.DescricaoFigura}.");
            stringBuilderInicio.AppendLine("");

            var intervaloFigura = documentoFigura.InsertText(posicaoInicialNovoParagrafo, stringBuilderInicio.ToString());

            var stringBuilderFinal = new StringBuilder();
            // Two leading line breaks, unlike the caption-below layout, which uses one.
            stringBuilderFinal.AppendLine("");
            stringBuilderFinal.AppendLine("");
            stringBuilderFinal.AppendLine($"Fonte: {imagemModel.FonteFigura}.");
            stringBuilderFinal.AppendLine("");

            var intervaloFonte = documentoFigura.InsertText(posicaoFinalNovoParagrafo, stringBuilderFinal.ToString());

            // Etapa 2 - Confirgurar propriedades textos
            foreach (var paragrafo in documentoFigura.Paragraphs.Get(intervaloFigura))
            {
                paragrafo.Alignment = ParagraphAlignment.Center;
                paragrafo.SpacingBefore = 0;
                paragrafo.SpacingAfter = 0;
                paragrafo.LineSpacing = 0;
                paragrafo.FirstLineIndent = 0;
                paragrafo.FirstLineIndentType = ParagraphFirstLineIndent.None;
                paragrafo.LineSpacingType = ParagraphLineSpacing.Single;

                FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlCapitulos, paragrafo.Index, "Arial", 10, false, false);
            }

            // Etapa 3 - Confirgurar propriedades textos
            foreach (var paragrafo in documentoFigura.Paragraphs.Get(intervaloFonte))
            {
                paragrafo.Alignment = ParagraphAlignment.Center;
                paragrafo.SpacingBefore = 0;
                paragrafo.SpacingAfter = 0;
                paragrafo.LineSpacing = 0;
                paragrafo.FirstLineIndent = 0;
                paragrafo.FirstLineIndentType = ParagraphFirstLineIndent.None;
                paragrafo.LineSpacingType = ParagraphLineSpacing.Single;

                FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlCapitulos, paragrafo.Index, "Arial", 10, false, false);
            }
        }

        /// <summary>
        /// Deletes any existing chapter file, then saves the whole editor document to that path as
        /// OpenXml.
        /// </summary>
        private void GerarArquivoOpenXmlCapitulos()
        {
            var caminhoCompletoCapitulo = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioCapitulo, ComponenteDissertacao.CAPITULO);
            if (System.IO.File.Exists(caminhoCompletoCapitulo)) System.IO.File.Delete(caminhoCompletoCapitulo);
            this.RichEditControlCapitulos.SaveDocument(caminhoCompletoCapitulo, DocumentFormat.OpenXml);
        }
    }
}
