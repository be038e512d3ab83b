/*
 * Lets the user pick a reference type from a drop-down and shows the matching entry control inside
 * one panel. The constructor builds all five user controls once, passing this form to each, so
 * switching types swaps existing instances instead of creating new ones. On load the combo box is
 * filled with the enum values and the help label and legend are hidden. Each later selection
 * clears the panel, adds the control for the chosen value and shows that type's description beside
 * the combo box.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL;
using System;
using System.Windows.Forms;

namespace FormatterDevExpress.FORM.FORM_REFERENCIAS
{
    public partial class FormReferenciaManual : Form
    {
        #region :: PROPRIEDADES ::
        public UserControlLivro UserControlLivro { get; set; }
        public UserControlArtigos UserControlArtigo { get; set; }
        public UserControlTcc UserControlTcc { get; set; }
        public UserControlEvento UserControlEvento { get; set; }
        public UserControlManual UserControlManual { get; set; }
        #endregion

        #region :: VARIÁVEIS ::
        /// <summary>
        /// Help texts, one per enum value; the switch in the selection handler pairs each text with
        /// its type.
        /// </summary>
        private readonly string _descricaoEnumTrabalhos = "Teses, Dissertações, Monografias e TCC's";
        private readonly string _descricaoEnumLivro = "Livros";
        private readonly string _descricaoEnumArtigo = "Artigos de Periódicos (Revistas e Jornais)";
        private readonly string _descricaoEnumEventos = "Trabalhos Apresentados em Congresso";
        private readonly string _descricaoEnumManual = "Inserção Manual de Referências Bibliográficas";

        /// <summary>
        /// The combo box items are these enum values themselves, not strings, which is what lets
        /// the selection handler cast SelectedItem straight back to this type.
        /// </summary>
        public enum TipoReferencia
        {
            Trabalhos,
            Livros,
            Artigos,
            Eventos,
            Manual
        }
        #endregion

        public FormReferenciaManual()
        {
            InitializeComponent();
            // Must run after InitializeComponent; the instances kept here are the ones added to
            // and removed from the panel for the whole life of the form.
            InstanciarUserControl();
        }

        private void InstanciarUserControl()
        {
            UserControlLivro = new UserControlLivro(this);
            UserControlArtigo = new UserControlArtigos(this);
            UserControlTcc = new UserControlTcc(this);
            UserControlEvento = new UserControlEvento(this);
            UserControlManual = new UserControlManual(this);
        }

        private void comboBoxTipoReferencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps at most one user control in the panel; Clear only detaches the
            // control, and the same instance is added back if its type is chosen again.
            panelControlTipoReferencia.Controls.Clear();

            switch ((TipoReferencia)comboBoxTipoReferencia.SelectedItem)
            {
                case TipoReferencia.Trabalhos:

                    TornarLabelAjudaVisivel(true, _descricaoEnumTrabalhos);
                    panelControlTipoReferencia.Controls.Add(UserControlTcc);
                    break;

                case TipoReferencia.Livros:

                    TornarLabelAjudaVisivel(true, _descricaoEnumLivro);
                    panelControlTipoReferencia.Controls.Add(UserControlLivro);
                    break;

                case TipoReferencia.Artigos:

                    TornarLabelAjudaVisivel(true, _descricaoEnumArtigo);
                    panelControlTipoReferencia.Controls.Add(UserControlArtigo);
                    break;

                case TipoReferencia.Eventos:

                    TornarLabelAjudaVisivel(true, _descricaoEnumEventos);
                    panelControlTipoReferencia.Controls.Add(UserControlEvento);
                    break;

                case TipoReferencia.Manual:

                    TornarLabelAjudaVisivel(true, _descricaoEnumManual);
                    panelControlTipoReferencia.Controls.Add(UserControlManual);
                    break;

                // None of the five items added in PopularComboBoxTipoReferencia reaches this
                // branch; it hides the help and legend with empty text.
                default:
                    TornarLabelAjudaVisivel(false, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// One flag drives the help label, the yellow legend swatch and its caption, so the three
        /// always appear and disappear together.
        /// </summary>
        private void TornarLabelAjudaVisivel(bool visivel, string texto)
        {
            labelAjudaTipoReferencia.Visible = visivel;
            labelAjudaTipoReferencia.Text = texto;
            panelLegenda.Visible = visivel;
            labelLegenda.Visible = visivel;
        }

        private void FormReferenciaManual_Load(object sender, EventArgs e)
        {
            PopularComboBoxTipoReferencia();
        }

        private void PopularComboBoxTipoReferencia()
        {
            comboBoxTipoReferencia.Items.Add(TipoReferencia.Trabalhos);
            comboBoxTipoReferencia.Items.Add(TipoReferencia.Livros);
            comboBoxTipoReferencia.Items.Add(TipoReferencia.Artigos);
            comboBoxTipoReferencia.Items.Add(TipoReferencia.Eventos);
            comboBoxTipoReferencia.Items.Add(TipoReferencia.Manual);

            // Hidden at load because no type is selected yet and there is no description to show.
            TornarLabelAjudaVisivel(false, string.Empty);
        }
    }
}
