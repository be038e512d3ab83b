/*
 * Lists every paragraph of a final-version document in a grid, lets the user mark each row as one
 * of four heading levels, references, appendix or annex, and turns the marked rows into summary
 * data when the button is pressed. A caller builds the form with the working RichEditControl and
 * calls PopularListaParagrafosVersaoFinal before showing it, because Load binds that list to the
 * grid and runs automatic heading detection once. Detection and user edits both go through
 * gridViewSumario_CellValueChanging, which derives number, title, caps and bold for one row chosen
 * through _indiceDataRowFocada. The button then collects the marked rows, rewrites their text in
 * the working document, resets its margins and closes the form.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace FormatterDevExpress.FORM.SUMARIO
{
    public partial class FormIdentificacaoTextoSumario : Form
    {
        /// <summary>
        /// Row index that gridViewSumario_CellValueChanging edits; when it is 0 the handler uses
        /// the grid's focused row instead, so Load resets it to 0 after detection to hand control
        /// back to user clicks.
        /// </summary>
        private int _indiceDataRowFocada = 0;

        /// <summary>
        /// Working document that the button modifies: heading paragraphs are rewritten and every
        /// section's margins are reset, while the final-version control passed to
        /// PopularListaParagrafosVersaoFinal is only read.
        /// </summary>
        private RichEditControl _richEditControlTrabalhoCompleto;
        /// <summary>
        /// Output read by the caller after the form closes; GerarSumario appends the marked rows in
        /// grid order without clearing it first.
        /// </summary>
        public List<ParagrafoSumario> ListaParagrafosSumario { get; set; } = new List<ParagrafoSumario>();
        /// <summary>
        /// One entry per paragraph of the final-version document, also used as the grid's data
        /// source.
        /// </summary>
        private List<ParagrafoSumario> ListaParagrafosVersaoFinal { get; set; } = new List<ParagrafoSumario>();
        /// <summary>
        /// Becomes true only inside GerarSumario, letting the caller tell a generated summary apart
        /// from the window simply being closed.
        /// </summary>
        public bool BotaoGerarSumarioClicado { get; set; } = false;

        public FormIdentificacaoTextoSumario(RichEditControl recTabalhoCompleto)
        {
            InitializeComponent();

            _richEditControlTrabalhoCompleto = recTabalhoCompleto;

            IniciarLegendas();
        }

        /// <summary>
        /// The legend swatches use the same colours that gridViewSumario_RowCellStyle paints on
        /// marked rows.
        /// </summary>
        private void IniciarLegendas()
        {
            panelTituloPrimario.BackColor = ConfiguracaoGridControl.CorTituloPrimario;
            panelTituloSecundario.BackColor = ConfiguracaoGridControl.CorTituloSecundario;
            panelTituloTerciario.BackColor = ConfiguracaoGridControl.CorTituloTerciario;
            panelTituloQuaternario.BackColor = ConfiguracaoGridControl.CorTituloQuaternario;
            panelApendice.BackColor = ConfiguracaoGridControl.CorApendice;
            panelAnexo.BackColor = ConfiguracaoGridControl.CorAnexo;
        }

        /// <summary>
        /// The order is required: GerarSumario fills ListaParagrafosSumario, which
        /// AjustarTitulosVersaoFinal then walks. The wait form is closed in finally whether or not
        /// generation succeeded.
        /// </summary>
        private void simpleButtonGerarSumario_Click(object sender, EventArgs e)
        {
            GerenciadorWaitForm.ExibirWaitForm();
            GerenciadorWaitForm.MudarMensagemWaitForm("Gerando o Sumário", "Por favor, aguarde...");

            try
            {
                GerarSumario();
                AjustarTitulosVersaoFinal();
                ConfigurarMargensVersaoFinal();

                // Closing a dialog keeps the form instance, along with ListaParagrafosSumario and
                // BotaoGerarSumarioClicado, readable after the window goes away. On an exception
                // the window stays open.
                Close();
            }
            catch (Exception exception)
            {
                CaixaMensagem.Erro(exception.Message, null);
                DebugSistema.ExibirErroConsole(exception.Message);
            }
            finally
            {
                GerenciadorWaitForm.FecharWaitForm();
            }
        }

        /// <summary>
        /// For each summary row with a number, drops its last character, the dot ObterNumeroTitulo
        /// always appends, and replaces the paragraph's text with number, tab, title. Example:
        /// "2.1. Métodos" has NumeroTitulo "2.1." and TextoTitulo "Métodos", so it becomes
        /// "2.1\tMétodos". The catch sits outside the loop, so one failure logs and skips all
        /// remaining rows while the caller still closes the form.
        /// </summary>
        private void AjustarTitulosVersaoFinal()
        {
            Document documentVersaoFinal = _richEditControlTrabalhoCompleto.Document;

            try
            {
                foreach (var paragrafoSumario in ListaParagrafosSumario)
                {
                    var textoParagrafoOriginal = paragrafoSumario.TextoParagrafo;

                    int indiceUltimoCaracterNumeroTitulo = 0;
                    string numeroTituloSemUltimoPonto = string.Empty;

                    // Unnumbered rows, such as references, appendix and annex, are left untouched
                    // in the document and only pass through the assignment at the end of the loop.
                    if (!ManipulacaoString.StringNulaOuVazia(paragrafoSumario.NumeroTitulo))
                    {
                        indiceUltimoCaracterNumeroTitulo = paragrafoSumario.NumeroTitulo.Length - 1;
                        numeroTituloSemUltimoPonto = paragrafoSumario.NumeroTitulo;
                        numeroTituloSemUltimoPonto = numeroTituloSemUltimoPonto.Remove(indiceUltimoCaracterNumeroTitulo, 1);

                        DebugSistema.ExibirMensagemConsole($"Substituir - {paragrafoSumario.TextoParagrafo} => {numeroTituloSemUltimoPonto}\t{paragrafoSumario.TextoTitulo}");

                        // ReplaceAll changes every occurrence of this text in the working
                        // document, not only the paragraph this row came from.
                        documentVersaoFinal.ReplaceAll(paragrafoSumario.TextoParagrafo, $"{numeroTituloSemUltimoPonto}\t{paragrafoSumario.TextoTitulo}", SearchOptions.None);
                    }

                    var texto = new StringBuilder();
                    texto.AppendLine($"textoParagrafoUtilizadoNaBusca = {textoParagrafoOriginal}");
                    texto.AppendLine($"indiceUltimoCaracterNumeroCapitulo = {indiceUltimoCaracterNumeroTitulo}");
                    texto.AppendLine($"numeroTituloSemUltimoPonto = {numeroTituloSemUltimoPonto}");
                    DebugSistema.ExibirMensagemConsole(texto.ToString());

                    // Writes the dotless number back, so the caller sees "2.1" rather than "2.1.",
                    // and rows without a number keep an empty string.
                    paragrafoSumario.NumeroTitulo = numeroTituloSemUltimoPonto;
                }
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "AjustarTitulosVersaoFinal");
                DebugSistema.ExibirErroConsole(ex.Message);
            }
        }

        /// <summary>
        /// A row is kept when any of its seven flags is set; rows with no flag are left out of the
        /// summary.
        /// </summary>
        private void GerarSumario()
        {
            foreach (var paragrafoSumario in ListaParagrafosVersaoFinal)
                if (paragrafoSumario.TituloPrimario || paragrafoSumario.TituloSecundario || paragrafoSumario.TituloTerciario || paragrafoSumario.TituloQuaternario || paragrafoSumario.Referencias || paragrafoSumario.Apendice || paragrafoSumario.Anexo)
                    ListaParagrafosSumario.Add(paragrafoSumario);

            BotaoGerarSumarioClicado = true;
        }

        /// <summary>
        /// 28.35 is the factor per centimetre used here, so top and left become 3 * 28.35 = 85.05
        /// and bottom and right 2 * 28.35 = 56.7, applied to every section.
        /// </summary>
        private void ConfigurarMargensVersaoFinal()
        {
            foreach (Section section in _richEditControlTrabalhoCompleto.Document.Sections)
            {
                section.Margins.Top = 3 * 28.35f;    //3cm top
                section.Margins.Left = 3 * 28.35f;   //3cm left
                section.Margins.Bottom = 2 * 28.35f; //2cm bottom
                section.Margins.Right = 2 * 28.35f;  //2cm right
            }
        }

        /// <summary>
        /// Binding must come first, because detection replays the cell handler, which reads rows
        /// back through the grid view.
        /// </summary>
        private void FormIdentificacaoTextoSumario_Load(object sender, EventArgs e)
        {
            PopularGridControlSumario();
            IdentificarTipoTitulos();
            _indiceDataRowFocada = 0;
        }

        private void PopularGridControlSumario()
        {
            gridControlSumario.DataSource = ListaParagrafosVersaoFinal;
        }

        /// <summary>
        /// Must run before the form loads; each call appends another full set of paragraphs to the
        /// list.
        /// </summary>
        public void PopularListaParagrafosVersaoFinal(RichEditControl richEditControlVersaoFinal)
        {
            InserirParagrafos(richEditControlVersaoFinal);
        }

        /// <summary>
        /// One row per paragraph of the final document, in document order, with the page the
        /// layout gives for the paragraph's start.
        /// </summary>
        private void InserirParagrafos(RichEditControl richEditControlVersaoFinal)
        {
            Document documentVersaoFinal = richEditControlVersaoFinal.Document;

            foreach (Paragraph paragrafo in documentVersaoFinal.Paragraphs)
            {
                int pagina = richEditControlVersaoFinal.ObterNumeroPagina(paragrafo.Range.Start, LayoutType.Row);
                ListaParagrafosVersaoFinal.Add(PreencherParagrafoSumario(documentVersaoFinal, paragrafo, pagina));
            }
        }

        /// <summary>
        /// After the external classifier sets the flags, each of the four heading levels that is
        /// set is replayed through the cell handler as if the user had ticked it, with
        /// _indiceDataRowFocada pointing at the current row. If a row has several levels set, the
        /// last one replayed decides its caps, bold, number and title. Referencias, Apendice and
        /// Anexo flags are not replayed here, so those rows keep the defaults from
        /// PreencherParagrafoSumario.
        /// </summary>
        private void IdentificarTipoTitulos()
        {
            IdentificacaoTipoTituloSumario.IdentificarTipoTitulo(ListaParagrafosVersaoFinal);

            for(int indice = 0; indice < ListaParagrafosVersaoFinal.Count; indice++)
            {
                _indiceDataRowFocada = indice;

                ParagrafoSumario paragrafoSumario = ListaParagrafosVersaoFinal[indice];

                DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs eventArgs = null;

                if (paragrafoSumario.TituloPrimario)
                {
                    eventArgs = new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(indice, gridViewSumario.Columns[nameof(paragrafoSumario.TituloPrimario)], paragrafoSumario.TituloPrimario);
                    gridViewSumario_CellValueChanging(gridControlSumario, eventArgs);
                }

                if (paragrafoSumario.TituloSecundario)
                {
                    eventArgs = new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(indice, gridViewSumario.Columns[nameof(paragrafoSumario.TituloSecundario)], paragrafoSumario.TituloSecundario);
                    gridViewSumario_CellValueChanging(gridControlSumario, eventArgs);
                }

                if (paragrafoSumario.TituloTerciario)
                {
                    eventArgs = new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(indice, gridViewSumario.Columns[nameof(paragrafoSumario.TituloTerciario)], paragrafoSumario.TituloTerciario);
                    gridViewSumario_CellValueChanging(gridControlSumario, eventArgs);
                }

                if (paragrafoSumario.TituloQuaternario)
                {
                    eventArgs = new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(indice, gridViewSumario.Columns[nameof(paragrafoSumario.TituloQuaternario)], paragrafoSumario.TituloQuaternario);
                    gridViewSumario_CellValueChanging(gridControlSumario, eventArgs);
                }
            }

            // A single refresh after the loop shows every derived value at once.
            gridControlSumario.RefreshDataSource();
        }

        /// <summary>
        /// Starts each row unmarked, with empty number and title; only the text, page and paragraph
        /// object come from the document.
        /// </summary>
        private static ParagrafoSumario PreencherParagrafoSumario(Document documentVersaoFinal, Paragraph paragrafoTexto, int numeroDaPaginaCorrente)
        {
            var paragrafoSumario = new ParagrafoSumario()
            {
                ObjetoParagrafo = paragrafoTexto,
                TituloPrimario = false,
                TituloSecundario = false,
                TituloTerciario = false,
                TituloQuaternario = false,
                TextoParagrafo = documentVersaoFinal.GetText(paragrafoTexto.Range),
                NumeroTitulo = string.Empty,
                PaginaTitulo = numeroDaPaginaCorrente,
                TextoTitulo = string.Empty,
                TextoCaixaAlta = false,
                TextoNegrito = false
            };
            return paragrafoSumario;
        }

        /// <summary>
        /// Splits on dots and keeps every piece that int.TryParse accepts, each followed by a dot.
        /// Example: "2.1. Métodos" splits into "2", "1", " Métodos" and gives "2.1.". "1
        /// INTRODUÇÃO" has no dot, its only piece does not parse, so the result is empty. TryParse
        /// allows surrounding spaces, so a piece such as " 3" is kept with its space.
        /// </summary>
        public string ObterNumeroTitulo(string textoCompletoTitulo)
        {
            var textos = textoCompletoTitulo.Split('.');
            var numeroCapitulo = new StringBuilder();

            foreach(var texto in textos)
            {
                int numero = 0;

                if(int.TryParse(texto, out numero))
                {
                    numeroCapitulo.Append(texto);
                    numeroCapitulo.Append(".");
                }
            }

            return numeroCapitulo.ToString();
        }

        /// <summary>
        /// Runs for real grid edits and for the replay from IdentificarTipoTitulos. Only the column
        /// decides what happens: the new value in e is never read, so clearing a box runs the same
        /// derivation as ticking it.
        /// </summary>
        private void gridViewSumario_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var nomeColuna = e.Column.FieldName;
            ParagrafoSumario paragrafoSumario = null;

            if (_indiceDataRowFocada == 0)
                paragrafoSumario = (ParagrafoSumario)gridViewSumario.GetFocusedRow();
            else
                paragrafoSumario = (ParagrafoSumario)gridViewSumario.GetRow(_indiceDataRowFocada);

            var textoParagrafoSumario = paragrafoSumario.TextoParagrafo;

            switch (nomeColuna)
            {
                // The four heading levels differ only in formatting: primary is caps and bold,
                // secondary caps only, tertiary bold only, quaternary neither. Each strips the
                // number from the text to get its title.
                case nameof(paragrafoSumario.TituloPrimario):
                    paragrafoSumario.TextoCaixaAlta = true;
                    paragrafoSumario.TextoNegrito = true;
                    var numeroTituloPrimario = ObterNumeroTitulo(textoParagrafoSumario);
                    var textoTituloPrimario = string.Empty;

                    // Without a number the title stays empty, so an unnumbered paragraph marked as
                    // a heading gets no TextoTitulo. Replace removes every copy of the number
                    // string, not only the leading one.
                    if (!ManipulacaoString.StringNulaOuVazia(numeroTituloPrimario))
                        textoTituloPrimario = textoParagrafoSumario.Replace(numeroTituloPrimario, "").Trim();

                    paragrafoSumario.NumeroTitulo = numeroTituloPrimario;
                    paragrafoSumario.TextoTitulo = textoTituloPrimario;
                    break;
                case nameof(paragrafoSumario.TituloSecundario):
                    paragrafoSumario.TextoCaixaAlta = true;
                    paragrafoSumario.TextoNegrito = false;
                    var numeroTituloSecundario = ObterNumeroTitulo(textoParagrafoSumario);
                    var textoTituloSecundario = string.Empty;

                    if (!ManipulacaoString.StringNulaOuVazia(numeroTituloSecundario))
                        textoTituloSecundario = textoParagrafoSumario.Replace(numeroTituloSecundario, "").Trim();

                    paragrafoSumario.NumeroTitulo = numeroTituloSecundario;
                    paragrafoSumario.TextoTitulo = textoTituloSecundario;
                    break;
                case nameof(paragrafoSumario.TituloTerciario):
                    paragrafoSumario.TextoCaixaAlta = false;
                    paragrafoSumario.TextoNegrito = true;
                    var numeroTituloTerciario = ObterNumeroTitulo(textoParagrafoSumario);
                    var textoTituloTerciario = string.Empty;

                    if (!ManipulacaoString.StringNulaOuVazia(numeroTituloTerciario))
                        textoTituloTerciario = textoParagrafoSumario.Replace(numeroTituloTerciario, "").Trim();

                    paragrafoSumario.NumeroTitulo = numeroTituloTerciario;
                    paragrafoSumario.TextoTitulo = textoTituloTerciario;
                    break;
                case nameof(paragrafoSumario.TituloQuaternario):
                    paragrafoSumario.TextoCaixaAlta = false;
                    paragrafoSumario.TextoNegrito = false;
                    var numeroTituloQuaternario = ObterNumeroTitulo(textoParagrafoSumario);
                    var textoTituloQuaternario = string.Empty;

                    if (!ManipulacaoString.StringNulaOuVazia(numeroTituloQuaternario))
                        textoTituloQuaternario = textoParagrafoSumario.Replace(numeroTituloQuaternario, "").Trim();

                    paragrafoSumario.NumeroTitulo = numeroTituloQuaternario;
                    paragrafoSumario.TextoTitulo = textoTituloQuaternario;
                    break;
                // References, appendix and annex use the whole paragraph text as their title and
                // leave NumeroTitulo as it was.
                case nameof(paragrafoSumario.Referencias):
                    ObterTituloSemNumero(paragrafoSumario, textoParagrafoSumario);
                    break;
                case nameof(paragrafoSumario.Apendice):
                    ObterTituloSemNumero(paragrafoSumario, textoParagrafoSumario);
                    break;
                case nameof(paragrafoSumario.Anexo):
                    ObterTituloSemNumero(paragrafoSumario, textoParagrafoSumario); 
                    break;
            }

            gridControlSumario.RefreshDataSource();
        }

        /// <summary>
        /// Forces caps and bold, which is the same formatting as a primary heading.
        /// </summary>
        private static void ObterTituloSemNumero(ParagrafoSumario paragrafoSumario, string textoParagrafoSumario)
        {
            paragrafoSumario.TextoCaixaAlta = true;
            paragrafoSumario.TextoNegrito = true;
            paragrafoSumario.TextoTitulo = textoParagrafoSumario;
        }


        /// <summary>
        /// Every cell of a marked row gets the colour. The checks run in a fixed order and a later
        /// match overwrites an earlier one, so a row marked both primary and annex shows CorAnexo.
        /// Referencias reuses the primary heading colour.
        /// </summary>
        private void gridViewSumario_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;

            var tituloPrimario = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewSumario, rowHandle, nameof(ParagrafoSumario.TituloPrimario));
            var tituloSecundario = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewSumario, rowHandle, nameof(ParagrafoSumario.TituloSecundario));
            var tituloTerciario = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewSumario, rowHandle, nameof(ParagrafoSumario.TituloTerciario));
            var tituloQuaternario = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewSumario, rowHandle, nameof(ParagrafoSumario.TituloQuaternario));
            var referencias = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewSumario, rowHandle, nameof(ParagrafoSumario.Referencias));
            var apendice = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewSumario, rowHandle, nameof(ParagrafoSumario.Apendice));
            var anexo = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewSumario, rowHandle, nameof(ParagrafoSumario.Anexo));

            if (tituloPrimario)
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTituloPrimario;

            if (tituloSecundario)
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTituloSecundario;

            if (tituloTerciario)
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTituloTerciario;

            if (tituloQuaternario)
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTituloQuaternario;

            if (apendice)
                e.Appearance.BackColor = ConfiguracaoGridControl.CorApendice;

            if (referencias)
                e.Appearance.BackColor = ConfiguracaoGridControl.CorTituloPrimario;

            if (anexo)
                e.Appearance.BackColor = ConfiguracaoGridControl.CorAnexo;
        }
    }
}
