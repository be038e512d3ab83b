/*
 * Shows the document's paragraphs as grid rows that the user marks as chapter title, topic, table
 * or image, and turns them into chapter models when the button is clicked. Before that click,
 * gridControlParagrafos.DataSource must hold a List<ComponenteCapitulo> and
 * ListaParagrafosCapitulos the matching Paragraph objects, both in the same row order.
 * GerarCapitulos walks the rows in order: each title row opens a new CapituloModel and every
 * following row is attached to it. Ticking the title checkbox sets a title level from the digits
 * in the row text, and row colours follow the flags.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit.API.Native;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.GRID_CONTROL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FormatterDevExpress.FORM
{
    public partial class FormFormatacaoCapitulos : Form
    {
        #region ATRIBUTOS
        /// <summary>
        /// Receives the grid rows when GerarCapitulos runs; it is not filled before then.
        /// </summary>
        private List<ComponenteCapitulo> ListaComponentesCapitulos { get; set; } = new List<ComponenteCapitulo>();

        /// <summary>
        /// Becomes true only when GerarCapitulos runs, so it stays false if the form is closed any
        /// other way.
        /// </summary>
        public bool BotaoGerarCapitulosClicado { get; set; } = false;

        public List<CapituloModel> ListaCapitulos { get; set; } = new List<CapituloModel>();

        /// <summary>
        /// Read by row index, so entry N must be the Paragraph behind grid row N and the list needs
        /// at least as many entries as the grid has rows.
        /// </summary>
        public List<Paragraph> ListaParagrafosCapitulos { get; set; } = new List<Paragraph>();

        /// <summary>
        /// Chapter that non-title rows are attached to; it is null until the first title row, so
        /// that row must come before any other row.
        /// </summary>
        public CapituloModel Capitulo { get; set; } = null;
        #endregion

        #region CONSTRUTORES
        public FormFormatacaoCapitulos()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the designer sets the legend swatches to
            // white, and this overwrites them.
            IniciarLegendas();
        }
        #endregion

        #region MÉTODOS
        /// <summary>
        /// The swatches use the same colours as gridViewParagrafos_RowCellStyle, so the legend
        /// matches the row colours.
        /// </summary>
        private void IniciarLegendas()
        {
            panelTitulo.BackColor = ConfiguracaoGridControl.CorTitulo;
            panelTopico.BackColor = ConfiguracaoGridControl.CorTopicoCapitulo;
            panelImagem.BackColor = ConfiguracaoGridControl.CorImagem;
            panelTabela.BackColor = ConfiguracaoGridControl.CorTabela;
        }

        private void botaoGerarCapitulos_Click(object sender, EventArgs e)
        {
            GerarCapitulos();
            Close();
        }

        private void GerarCapitulos()
        {
            BotaoGerarCapitulosClicado = true;
            // The cast throws InvalidCastException if the grid is bound to anything but a
            // List<ComponenteCapitulo>.
            ListaComponentesCapitulos.AddRange((List<ComponenteCapitulo>)gridControlParagrafos.DataSource);

            for (Int32 indice = 0; indice < ListaComponentesCapitulos.Count; indice++)
            {
                ComponenteCapitulo componenteCapitulo = ListaComponentesCapitulos[indice];
                Int32 indiceParagrafo = indice;
                Paragraph paragrafo = ListaParagrafosCapitulos[indice];
                String textoParagrafo = componenteCapitulo.TextoParagrafoCapitulo;

                DebugSistema.ExibirPropriedadesObjeto(componenteCapitulo);

                // Rows "1 Intro", "texto a", "2 Fim", "texto b" produce two chapters, each holding
                // a title ParagrafoModel followed by one body ParagrafoModel.
                if (componenteCapitulo.ETituloCapitulo)
                {
                    // IdCapitulo is 0 and the project comes from the session; topic, table and
                    // image are passed as false for the title paragraph.
                    Capitulo = new CapituloModel()
                    {
                        IdCapitulo = 0,
                        IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                        TituloCapitulo = componenteCapitulo.TextoParagrafoCapitulo,
                    };

                    ListaCapitulos.Add(Capitulo);

                    EnumTipoTitulo tipoTituloCapitulo = componenteCapitulo.TipoTituloCapitulo;
                    ParagrafoModel paragrafoModel = PreencherParagrafoModel(indiceParagrafo, paragrafo, textoParagrafo, true, tipoTituloCapitulo, false, false, false);
                    Capitulo.ListaParagrafosCapitulo.Add(paragrafoModel);
                }
                else
                {
                    // A body row is recorded twice: its text goes into ListaTextoParagrafoCapitulo
                    // and its full ParagrafoModel, with the grid's flags, goes into
                    // ListaParagrafosCapitulo.
                    Capitulo.ListaTextoParagrafoCapitulo.Add(componenteCapitulo.TextoParagrafoCapitulo);
                    Boolean eTopicoCapitulo = componenteCapitulo.ETopicoCapitulo;
                    Boolean eTabelaCapitulo = componenteCapitulo.ETabelaCapitulo;
                    Boolean eImagemCapitulo = componenteCapitulo.EImagemCapitulo;
                    EnumTipoTitulo tipoTituloCapitulo = componenteCapitulo.TipoTituloCapitulo;
                    ParagrafoModel paragrafoModel = PreencherParagrafoModel(indiceParagrafo, paragrafo,textoParagrafo, false, tipoTituloCapitulo, eTopicoCapitulo, eTabelaCapitulo, eImagemCapitulo);
                    Capitulo.ListaParagrafosCapitulo.Add(paragrafoModel);
                }
            }

            // These run only after every row has been assigned, and they enable the figure and
            // table buttons on the main form.
            SessaoUsuario.TextoCapituloFormatado = true;
            GerenciamentoStatusCapitulo.GerenciarStatusCapitulo(true, false, false);
            AtivarFormatacaoFigurasTabelas(true);
        }
        
        private ParagrafoModel PreencherParagrafoModel(Int32 indiceParagrafo, Paragraph paragrafo, String textoParagrafo, Boolean eTituloCapitulo, EnumTipoTitulo tipoTitulo, Boolean eTopicoCapitulo, Boolean eTabelaCapitulo, Boolean eImagemCapitulo)
        {
            return new ParagrafoModel()
            {
                IndiceParagrafo = indiceParagrafo,
                Paragrafo = paragrafo,
                TextoParagrafo = textoParagrafo,
                ETituloCapitulo = eTituloCapitulo,
                TipoTituloCapitulo = tipoTitulo,
                ETopicoCapitulo = eTopicoCapitulo,
                ETabelaCapitulo = eTabelaCapitulo,
                EImagemCapitulo = eImagemCapitulo
            };
        }

        /// <summary>
        /// Acts on the main form held in SessaoUsuario, not on this form.
        /// </summary>
        private void AtivarFormatacaoFigurasTabelas(Boolean estado)
        {
            SessaoUsuario.FormFormatter.botaoFiguras.Enabled = estado;
            SessaoUsuario.FormFormatter.botaoTabelas.Enabled = estado;
        }

        /// <summary>
        /// The checks run in the order title, topic, table, image, so the last true flag sets the
        /// background: a row marked both title and image gets the image background but keeps the
        /// title text colour.
        /// </summary>
        private void gridViewParagrafos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                Int32 linha = e.RowHandle;
                Boolean eTituloCapitulo = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewParagrafos, linha, "ETituloCapitulo");
                Boolean eTopicoCapitulo = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewParagrafos, linha, "ETopicoCapitulo");
                Boolean eImagemCapitulo = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewParagrafos, linha, "EImagemCapitulo");
                Boolean eTabelaCapitulo = ConfiguracaoGridControl.ObterValorCaixaSelecao(gridViewParagrafos, linha, "ETabelaCapitulo");

                if (eTituloCapitulo)
                {
                    e.Appearance.BackColor = ConfiguracaoGridControl.CorTitulo;
                    e.Appearance.ForeColor = ConfiguracaoGridControl.CorLetraTitulo;
                }

                if (eTopicoCapitulo)
                {
                    e.Appearance.BackColor = ConfiguracaoGridControl.CorTopicoCapitulo;
                }

                if (eTabelaCapitulo)
                {
                    e.Appearance.BackColor = ConfiguracaoGridControl.CorTabela;
                }

                if (eImagemCapitulo)
                {
                    e.Appearance.BackColor = ConfiguracaoGridControl.CorImagem;
                }
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex, "gridViewParagrafos_RowCellStyle");
                DebugSistema.ExibirErroConsole(String.Format("Exception: gridViewParagrafos_RowCellStyle => {0}", ex.Message));
            }
        }

        /// <summary>
        /// Runs when the title checkbox is ticked and also when it is cleared. The level is the
        /// number of digits left after dots are removed: "2.3.1 Escopo" has 3 digits and gives
        /// Terciario, "10 Resultados" has 2 and gives Secundario, and text with no digits falls to
        /// the default, Quaternario.
        /// </summary>
        private void gridViewParagrafos_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "ETituloCapitulo")
            {
                // Uses the focused row, which is the row the checkbox is being edited in.
                Int32 indiceLinha = gridViewParagrafos.FocusedRowHandle;
                String textoParagrafo = gridViewParagrafos.GetRowCellValue(indiceLinha, "TextoParagrafoCapitulo").ToString().Replace(".", "");
                List<String> lista = new List<String>();
                Int32 qtdElementosNumericos;

                for (Int32 indice = 0; indice < textoParagrafo.Length; indice++)
                {
                    // Char.IsNumber also accepts Unicode numerals that are not ASCII digits.
                    if (Char.IsNumber(textoParagrafo[indice])) lista.Add("N");
                    else lista.Add("L");
                }

                qtdElementosNumericos = lista.Count(l => l == "N");

                switch (qtdElementosNumericos)
                {
                    case 1:
                        DefinirTipoTitulo(indiceLinha, EnumTipoTitulo.Primario);
                        break;
                    case 2:
                        DefinirTipoTitulo(indiceLinha, EnumTipoTitulo.Secundario);
                        break;
                    case 3:
                        DefinirTipoTitulo(indiceLinha, EnumTipoTitulo.Terciario);
                        break;
                    case 4:
                        DefinirTipoTitulo(indiceLinha, EnumTipoTitulo.Quaternario);
                        break;
                    default:
                        DefinirTipoTitulo(indiceLinha, EnumTipoTitulo.Quaternario);
                        break;
                }
            }
        }

        /// <summary>
        /// GerarCapitulos later copies the level written into TipoTituloCapitulo into the
        /// ParagrafoModel.
        /// </summary>
        private void DefinirTipoTitulo(Int32 indiceLinha, EnumTipoTitulo tipoTitulo)
        {
            gridViewParagrafos.SetRowCellValue(indiceLinha, "TipoTituloCapitulo", tipoTitulo);
        }
        #endregion
    }
}
