/*
 * Collects the acknowledgements text for the selected project, stores it through AgradecimentoDal
 * and has the AgradecimentoModel write its file. The generate button requires a selected project,
 * offers to clear an already filled editor document, checks that the single text box is filled,
 * then inserts or updates, reloads the session's projects and generates the file, in that order.
 * LimparControles empties the text box, and Dispose releases the error provider through the
 * components container.
 */
using FormatterDevExpress.DAL;
using FormatterDevExpress.ENUM;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.MODEL.VALIDACAO_CONTROLE;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FormatterDevExpress.USER_CONTROL
{
    public class UserControlAgradecimentos : UserControl
    {
        private System.ComponentModel.IContainer components;

        public UserControlAgradecimentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Follows the same flow as the abstract control, except that only one field is validated
        /// and the model is built straight from the text box.
        /// </summary>
        private void botaoGerarAgradecimentos_Click(object sender, EventArgs e)
        {
            if (!SelecaoProjeto.ProjetoSelecionado()) { return; }

            // Conferi se já existe conteúdo no RichEditControl (Editor de texto), caso exista pergunto pra o usuario se deseja realizar a edição.
            if (DocumentoRichEditControl.DocumentoPossuiTexto(SessaoUsuario.FormFormatter.richEditControlAgradecimentos, ComponenteDissertacao.AGRADECIMENTOS))
            {
                if (CaixaMensagem.Pergunta("O componente já foi gerado. Deseja editar?") == DialogResult.Yes)
                    DocumentoRichEditControl.LimparTextoDocumento(ComponenteDissertacao.AGRADECIMENTOS);
                else
                    return;
            }

            //Validação dos campos obrigatorios
            if (!CampoAgradecimentosPreenchido())
            {
                CaixaMensagem.Atencao("Existem campos obrigatórios não preenchidos.", "Prencher campos obrigatórios.");
                return;
            }

            //O texto dos agradecimentos é adicionado em AgradecimentoModel
            AgradecimentoModel agradecimentoModel = new AgradecimentoModel()
            {
                IdProjeto = SessaoUsuario.Projeto.IdProjeto,
                TextoAgradecimento = textBoxAgradecimentos.Text
            };

            //Chamando o soquete carregado de persistencia de Agradecimento
            AgradecimentoDal abstractBD = new AgradecimentoDal();
            // Reads IdAgradecimento through the project's Agradecimento object, which must not be
            // null here; zero selects insert and any other value selects update.
            if (SessaoUsuario.Projeto.Agradecimento.IdAgradecimento == 0)
            {
                abstractBD.InserirAgradecimento(agradecimentoModel);
                CaixaMensagem.Informacao("Informações do agradecimento salvas com sucesso.", "Agradecimentos");
            }
            else
            {
                abstractBD.AtualizarAgradecimento(agradecimentoModel);
                CaixaMensagem.Informacao("Informações do agradecimento alteradas com sucesso.", "Agradecimentos");
            }

            // RECARREGA O CONJUNTO DE PROJETOS DA BASE DE DADOS
            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            // The session is refreshed after the write and before the file is generated.
            SessaoUsuario.AtualizarProjeto();

            //Criando o arquivo dos Agradecimentos
            agradecimentoModel.GerarArquivoAgradecimentos();
        }

        /// <summary>
        /// The acknowledgements text box is the only required field.
        /// </summary>
        private bool CampoAgradecimentosPreenchido()
        {
            bool textAgradecimentoPrenchido = Validador.TextBoxPreenchida(textBoxAgradecimentos, errorProviderAgradecimentos);
            return textAgradecimentoPrenchido;
        }

        public void LimparControles()
        {
            // Clears only the text box, since the control holds no other user input.
            textBoxAgradecimentos.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the ErrorProvider, the only component created with the components
                // container in this control.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAgradecimentos));
            this.botaoGerarAgradecimentos = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxAgradecimentos = new System.Windows.Forms.TextBox();
            this.labelAgradecimentos = new System.Windows.Forms.Label();
            this.errorProviderAgradecimentos = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAgradecimentos)).BeginInit();
            this.SuspendLayout();
            // 
            // botaoGerarAgradecimentos
            // 
            this.botaoGerarAgradecimentos.Image = ((System.Drawing.Image)(resources.GetObject("botaoGerarAgradecimentos.Image")));
            this.botaoGerarAgradecimentos.Location = new System.Drawing.Point(334, 289);
            this.botaoGerarAgradecimentos.Name = "botaoGerarAgradecimentos";
            this.botaoGerarAgradecimentos.Size = new System.Drawing.Size(157, 48);
            this.botaoGerarAgradecimentos.TabIndex = 2;
            this.botaoGerarAgradecimentos.Text = "AGRADECIMENTOS";
            this.botaoGerarAgradecimentos.Click += new System.EventHandler(this.botaoGerarAgradecimentos_Click);
            // 
            // textBoxAgradecimentos
            // 
            this.textBoxAgradecimentos.Location = new System.Drawing.Point(14, 44);
            this.textBoxAgradecimentos.Multiline = true;
            this.textBoxAgradecimentos.Name = "textBoxAgradecimentos";
            this.textBoxAgradecimentos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAgradecimentos.Size = new System.Drawing.Size(477, 239);
            this.textBoxAgradecimentos.TabIndex = 0;
            // 
            // labelAgradecimentos
            // 
            this.labelAgradecimentos.AutoSize = true;
            this.labelAgradecimentos.Location = new System.Drawing.Point(11, 19);
            this.labelAgradecimentos.Name = "labelAgradecimentos";
            this.labelAgradecimentos.Size = new System.Drawing.Size(108, 13);
            this.labelAgradecimentos.TabIndex = 29;
            this.labelAgradecimentos.Text = "AGRADECIMENTOS";
            // 
            // errorProviderAgradecimentos
            // 
            this.errorProviderAgradecimentos.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderAgradecimentos.ContainerControl = this;
            // 
            // UserControlAgradecimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelAgradecimentos);
            this.Controls.Add(this.textBoxAgradecimentos);
            this.Controls.Add(this.botaoGerarAgradecimentos);
            this.Name = "UserControlAgradecimentos";
            this.Size = new System.Drawing.Size(506, 340);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAgradecimentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SimpleButton botaoGerarAgradecimentos;
        private System.Windows.Forms.Label labelAgradecimentos;
        /// <summary>
        /// Public, unlike the other controls, so outside code can read or set the acknowledgements
        /// text.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxAgradecimentos;
        private System.Windows.Forms.ErrorProvider errorProviderAgradecimentos;
    }
}
