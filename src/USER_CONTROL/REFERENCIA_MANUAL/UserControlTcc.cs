/*
 * Builds a bibliographic reference for a thesis, dissertation, monograph or TCC from form fields
 * and saves it to the current session project. On load, the work-type and degree combos are filled
 * with enum values, then default selections are set, then required fields are marked. Picking a
 * work type sets the matching degree, and the Online combo turns the URL and access-date group on
 * or off. The generate button runs the shared Validador list, parses the numeric fields, builds a
 * TccModel, and stores its reference and citation text unless the project already has the same
 * full reference.
 */
using DevExpress.XtraEditors;
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.FORM.FORM_REFERENCIAS;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FormatterDevExpress.USER_CONTROL.REFERENCIA_MANUAL
{
    public partial class UserControlTcc : UserControl
    {
        /// <summary>
        /// Form that hosts this control; the Cancel button closes it.
        /// </summary>
        private FormReferenciaManual FormReferencia { get; set; }

        public UserControlTcc(FormReferenciaManual formReferencia)
        {
            InitializeComponent();
            FormReferencia = formReferencia;
        }

        private void UserControlTCC_Load(object sender, EventArgs e)
        {
            // Both combos must be filled before DefinirValorPadraoComboBox runs, because setting
            // SelectedIndex on an empty ComboBox throws ArgumentOutOfRangeException.
            PopularComboBoxTipoTrabalho();
            PopularComboBoxGrau();
            DefinirValorPadraoComboBox();
            DefinirCamposObrigatorios();
        }

        private void DefinirCamposObrigatorios()
        {
            // These eight text boxes are the same ones the generate button validates; keep both
            // lists in step when adding a required field.
            Validador.AparenciaObrigatorio(textBoxAutor);
            Validador.AparenciaObrigatorio(textBoxTitulo);
            Validador.AparenciaObrigatorio(textBoxLocal);
            Validador.AparenciaObrigatorio(textBoxAno);
            Validador.AparenciaObrigatorio(textBoxNumFolVol);
            Validador.AparenciaObrigatorio(textBoxInstituicao);
            Validador.AparenciaObrigatorio(textBoxAnoEntrega);
            Validador.AparenciaObrigatorio(textBoxCurso);
        }

        private void DefinirValorPadraoComboBox()
        {
            // Index 1 is Dissertacao, whose change handler selects Mestrado. The explicit Grau
            // index 1 below is also Mestrado, so the two defaults agree. Online index 1 is "NÃO",
            // which leaves the URL group disabled.
            comboBoxTipoTrabalho.SelectedIndex = 1;
            comboBoxNumeroFolVol.SelectedIndex = 0;
            comboBoxGrau.SelectedIndex = 1;
            comboBoxOnline.SelectedIndex = 1;
        }

        private void PopularComboBoxGrau()
        {
            // Item order matters because defaults are set by index (index 1 = Mestrado).
            comboBoxGrau.Items.Add(EnumGrau.Doutorado);
            comboBoxGrau.Items.Add(EnumGrau.Mestrado);
            comboBoxGrau.Items.Add(EnumGrau.Especializacao);
            comboBoxGrau.Items.Add(EnumGrau.Graduacao);
        }

        private void PopularComboBoxTipoTrabalho()
        {
            comboBoxTipoTrabalho.Items.Add(EnumTipoTrabalho.Tese);
            comboBoxTipoTrabalho.Items.Add(EnumTipoTrabalho.Dissertacao);
            comboBoxTipoTrabalho.Items.Add(EnumTipoTrabalho.Monografia);
            comboBoxTipoTrabalho.Items.Add(EnumTipoTrabalho.Tcc);
        }

        private void comboBoxOnline_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "SIM", so only that choice enables the URL and access-date fields.
            groupBoxOnline.Enabled = comboBoxOnline.SelectedIndex == 0;
        }

        private void comboBoxTipoTrabalho_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are boxed EnumTipoTrabalho values, so SelectedItem unboxes directly. Assigning
            // SelectedItem on comboBoxGrau finds the equal boxed EnumGrau item.
            var tipo = (EnumTipoTrabalho)comboBoxTipoTrabalho.SelectedItem;

            switch (tipo)
            {
                case EnumTipoTrabalho.Tese:
                    comboBoxGrau.SelectedItem = EnumGrau.Doutorado;
                    break;

                case EnumTipoTrabalho.Dissertacao:
                    comboBoxGrau.SelectedItem = EnumGrau.Mestrado;
                    break;

                case EnumTipoTrabalho.Monografia:
                    comboBoxGrau.SelectedItem = EnumGrau.Especializacao;
                    break;

                case EnumTipoTrabalho.Tcc:
                    comboBoxGrau.SelectedItem = EnumGrau.Graduacao;
                    break;
            }
        }

        private void simpleButtonGerarReferencia_Click(object sender, EventArgs e)
        {
            // The validation list is shared, so it is cleared first. Without this, controls from
            // an earlier call would still be checked.
            Validador.ListaControlesParaValidar.Clear();
            Validador.ListaControlesParaValidar.Add(textBoxAutor);
            Validador.ListaControlesParaValidar.Add(textBoxTitulo);
            Validador.ListaControlesParaValidar.Add(textBoxLocal);
            Validador.ListaControlesParaValidar.Add(textBoxAno);
            Validador.ListaControlesParaValidar.Add(textBoxNumFolVol);
            Validador.ListaControlesParaValidar.Add(textBoxInstituicao);
            Validador.ListaControlesParaValidar.Add(textBoxAnoEntrega);
            Validador.ListaControlesParaValidar.Add(textBoxCurso);
            // CamposValidados shows its errors through errorProviderTCC. If it fails, nothing is
            // built or saved.
            if (!Validador.CamposValidados(errorProviderTCC)) return;
            var autor = textBoxAutor.Text;
            var segundoAutor = textBoxSegundoAutor.Text;
            var terceiroAutor = textBoxTerceiroAutor.Text;
            var titulo = textBoxTitulo.Text;
            var subtitulo = textBoxSubtitulo.Text;
            var local = textBoxLocal.Text;
            // Any text that does not parse becomes 0, e.g. "2019a" gives Ano = 0. Capitulo is
            // optional and defaults the same way.
            var ano = int.TryParse(textBoxAno.Text, out var anoAux) ? anoAux : 0;
            var capitulo = int.TryParse(textBoxCapitulo.Text, out var capituloAux) ? capituloAux : 0;
            var tipoTrabalho = (EnumTipoTrabalho)comboBoxTipoTrabalho.SelectedItem;
            var numeroFolhas = 0;
            var numeroVolumes = 0;
            // Index 0 is "Folhas" and index 1 is "Volumes", so only one of the two counts can be
            // non-zero. For example, "Volumes" with "3" gives NumeroFolhas 0 and NumeroVolumes 3.
            switch (comboBoxNumeroFolVol.SelectedIndex)
            {
                case 0:
                    numeroFolhas = int.TryParse(textBoxNumFolVol.Text, out var auxFolha) ? auxFolha : 0;
                    break;
                case 1:
                    numeroVolumes = int.TryParse(textBoxNumFolVol.Text, out var auxVolume) ? auxVolume : 0;
                    break;
            }
            var grau = (EnumGrau)comboBoxGrau.SelectedItem;
            var instituicao = textBoxInstituicao.Text;
            var anoEntrega = int.TryParse(textBoxAnoEntrega.Text, out var anoEntregaAux) ? anoEntregaAux : 0;
            var cursoTcc = textBoxCurso.Text;
            var departamento = textBoxDepartamento.Text;
            var online = comboBoxOnline.SelectedIndex == 0;
            var endereco = string.Empty;
            var diaAcesso = 0;
            var mesAcesso = 0;
            var anoAcesso = 0;
            // When not online, the URL stays empty and the access dates stay 0, even if text was
            // typed before the group was disabled.
            if (online)
            {
                endereco = textBoxEnderecoURL.Text;
                // A day, month or year that does not parse is stored as 0.
                diaAcesso = comboBoxOnline.SelectedIndex == 0 && int.TryParse(textBoxDiaAcesso.Text, out var diaAux) ? diaAux : 0;
                mesAcesso = comboBoxOnline.SelectedIndex == 0 && int.TryParse(textBoxMesAcesso.Text, out var mesAux) ? mesAux : 0;
                anoAcesso = comboBoxOnline.SelectedIndex == 0 && int.TryParse(textBoxAnoAcesso.Text, out var anoAcessoAux) ? anoAcessoAux : 0;
            }
            var tcc = new TccModel
            {
                Autor = autor,
                SegundoAutor = segundoAutor,
                TerceiroAutor = terceiroAutor,
                Titulo = titulo,
                Subtitulo = subtitulo,
                Local = local,
                Ano = ano,
                Capitulo = capitulo,
                Tipo = tipoTrabalho,
                NumeroFolhas = numeroFolhas,
                NumeroVolumes = numeroVolumes,
                Grau = grau,
                Instituicao = instituicao,
                AnoEntrega = anoEntrega,
                Curso = cursoTcc,
                Departamento = departamento,
                Online = online,
                EnderecoUrl = endereco,
                DiaAcesso = diaAcesso,
                MesAcesso = mesAcesso,
                AnoAcesso = anoAcesso
            };

            string referencia = tcc.GerarReferenciaTcc();
            string citacao = tcc.GerarCitacaoTcc();
            // The title is the part of the reference text passed on for bold formatting.
            string negrito = tcc.Titulo;

            CadastrarReferencia(referencia, citacao, negrito);
        }

        private static void CadastrarReferencia(string referencia, string citacao, string textoNegrito)
        {
            ReferenciaModel referenciaModel = PreencherReferenciaModel(referencia, citacao, textoNegrito);
            // Loads every reference, keeps those of the session project, and compares full
            // reference texts after trimming. "Título " and "Título" therefore count as
            // duplicates, but the comparison is case-sensitive.
            var listaExistente = new ReferenciaDal().BuscarListaReferencias()
                .Where(r => r.IdProjeto == SessaoUsuario.Projeto.IdProjeto).ToList().Any(r => r.TextoReferenciaCompleta.Trim() == referenciaModel.TextoReferenciaCompleta.Trim());
            if (listaExistente)
            {
                CaixaMensagem.Atencao("A referência bibliográfica já encontra-se cadastrada para o projeto.");
                return;
            }
            new ReferenciaDal().InserirReferencia(referenciaModel);
            // Refreshes the session project after the insert so it reflects the new reference.
            SessaoUsuario.AtualizarProjeto();
            CaixaMensagem.Informacao("Referência Bibliográfica cadastrada com sucesso.");
        }

        private static ReferenciaModel PreencherReferenciaModel(string referencia, string citacao, string textoNegrito)
        {
            // IdReferencia and IdCapitulo are 0 for a new, unassigned entry. The citation goes
            // into the without-author paragraph field, and the with-author field is left empty.
            return new ReferenciaModel
            {
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                IdReferencia = 0,
                IdCapitulo = 0,
                TextoReferenciaCompleta = referencia,
                TextoReferenciaParagrafoComAutorIncluido = string.Empty,
                TextoReferenciaParagrafoSemAutorIncluido = citacao,
                TextoNegrito = textoNegrito
            };
        }

        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            // Closes the whole hosting form, not just this control.
            FormReferencia.Close();
        }
    }
}
