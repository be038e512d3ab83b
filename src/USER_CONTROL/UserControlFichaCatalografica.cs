/*
 * Gathers the catalog-card data shown on this control and hands it to FichaCatalograficaModel,
 * which generates the card. The click handler needs a selected project and the session's main
 * form, and asks before replacing a card already present. It also requires the cover, title page
 * and abstract editors to hold text, then copies the fields into the model, parsing the spin
 * editors' text as integers. Changing the work type rewrites the objective field from the shared
 * university, city, state and year values.
 */
namespace FormatterDevExpress.USER_CONTROL
{
    #region Bibliotecas Utilizadas

    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using FormatterDevExpress.ENUM;
    using FormatterDevExpress.FORM;
    using FormatterDevExpress.MODEL;

    #endregion Bibliotecas Utilizadas

    public partial class UserControlFichaCatalografica : UserControl
    {
        #region Construtores

        public UserControlFichaCatalografica()
        {
            this.InitializeComponent();
        }

        #endregion Construtores

        #region Métodos

        private void botaoGerarFichaCatalográfica_Click(object sender, EventArgs e)
        {
            // With no project selected the handler stops without any message.
            if (!SelecaoProjeto.ProjetoSelecionado())
                return;

            FormFormatter formFormatter = SessaoUsuario.FormFormatter;

            if (DocumentoRichEditControl.DocumentoPossuiTexto(formFormatter.richEditControlFichaCatalografica,
                                                                                    ComponenteDissertacao.FICHA_CATALOGRAFICA))
            {
                // Only a Yes answer clears the existing card and continues; any other answer
                // leaves the document as it is and stops.
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?") == DialogResult.Yes)
                {
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.FICHA_CATALOGRAFICA);
                }
                else
                {
                    return;
                }
            }

            if (!VerificarSeDocumetosCriados(formFormatter))
            {
                CaixaMensagem.Atencao("Para a geração da Ficha Catalográfica é necessário que a Capa, Folha de Rosto e Resumo estejam criados, pois as informações da mesma são originárias dos referidos componentes.");
                return;
            }

            // Spin editor text may carry separators, so it is stripped before int.Parse, e.g.
            // "1.234" becomes "1234". InformacaoComum.Ano is parsed as is. Empty or non-numeric
            // text makes int.Parse throw FormatException.
            FichaCatalograficaModel ficha = new FichaCatalograficaModel
            {
                Autor = textBoxAutor.Text,
                Titulo = ManipulacaoString.ObterStringTextoNormal(textBoxTitulo.Text),
                Subtitulo = ManipulacaoString.ObterStringTextoNormal(textBoxSubtitulo.Text),
                AnoCriacaoFicha = int.Parse(RetirarVirgulaPonto(spinEditAno.Text)),
                NumeroFolhas = int.Parse(RetirarVirgulaPonto(spinEditNumeroFolhas.Text)),
                Orientador = textBoxOrientador.Text,
                Coorientador = textBoxCoorientador.Text,
                Objetivo  = textBoxObjetivo.Text,
                Cidade = InformacaoComum.Cidade,
                Estado = InformacaoComum.Estado,
                AnoFormatura = int.Parse(InformacaoComum.Ano),
                PaginaInicialReferencia = int.Parse(RetirarVirgulaPonto(spinEditPaginaInicial.Text)),
                PaginaFinalReferencia =  int.Parse(RetirarVirgulaPonto(spinEditPaginaFinal.Text)),
                Assunto = textBoxAssunto.Text
            };
            DebugSistema.ExibirPropriedadesObjeto(ficha);
            ficha.GerarFichaCatalografica();
        }

        /// <summary>
        /// Returns true only when none of the cover, title page and abstract editors holds text
        /// that StringNulaOuVazia treats as null or empty.
        /// </summary>
        private static bool VerificarSeDocumetosCriados(FormFormatter formFormatter)
        {
            bool capa = ManipulacaoString.StringNulaOuVazia(formFormatter.richEditControlCapa.Text);
            bool folhaRosto = ManipulacaoString.StringNulaOuVazia(formFormatter.richEditControlFolhaRosto.Text);
            bool resumo = ManipulacaoString.StringNulaOuVazia(formFormatter.richEditControlResumo.Text);
            bool documentosCriados = !capa && !folhaRosto && !resumo;

            return documentosCriados;
        }

        /// <summary>
        /// Removes every comma and every dot, whatever their position. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public String RetirarVirgulaPonto(String palavra)
        {
            return palavra.Replace(",", "").Replace(".", "");
        }

        /// <summary>
        /// Sets the year editor to the current year in four digits and the other numeric editors to
        /// "0". The text boxes are emptied.
        /// </summary>
        public void LimparControles()
        {
            textBoxAutor.Clear();
            textBoxTitulo.Clear();
            textBoxSubtitulo.Clear();
            spinEditAno.Text = DateTime.Now.ToString("yyyy");
            spinEditNumeroFolhas.Text = "0";
            textBoxOrientador.Clear();
            textBoxCoorientador.Clear();
            textBoxObjetivo.Clear();
            spinEditPaginaInicial.Text = "0";
            spinEditPaginaFinal.Text = "0";
            textBoxAssunto.Clear();
        }

        private void comboBoxTipoTrabalho_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string universidade = ManipulacaoString.ObterStringTextoNormal(InformacaoComum.Universidade);
            string cidade = ManipulacaoString.ObterStringTextoNormal(InformacaoComum.Cidade);
            string estado = InformacaoComum.Estado.Trim();
            string ano = InformacaoComum.Ano.Trim();
            // Index 0 is "DISSERTAÇÃO" and 1 is "TCC", following the item order set in
            // InitializeComponent. Any other index, such as -1 when nothing is selected, leaves
            // the objective unchanged. A matching index overwrites whatever the user typed, e.g.
            // university U, city C, state S, year Y gives "... - U - C, S, Y.".
            switch (comboBoxTipoTrabalho.SelectedIndex)
            {
                case 0:
                    textBoxObjetivo.Text = string.Format("Dissertação de Mestrado em ... - {0} - {1}, {2}, {3}.", universidade, cidade, estado, ano);
                    break;
                case 1:
                    textBoxObjetivo.Text = string.Format("Trabalho de Conclusão de Curso ... (Graduação) - {0} - {1}, {2}, {3}.", universidade, cidade, estado, ano);
                    break;
            }
        }

        #endregion Métodos
    }
}
