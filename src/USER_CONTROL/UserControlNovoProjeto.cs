/*
 * Lets the user name and create a new project, close the creation form, or delete the files of
 * every project. Creating builds a model with every id at zero and inserts it through ProjetoDal.
 * It then reads back the full project list, takes its last entry as the saved record and hands it
 * to the shared SessaoUsuario, which reloads the main form and selects the project. Both the
 * create and cancel paths close the form held in SessaoUsuario.FormNovoProjeto, so that reference
 * must be set before this control is used. Cleaning walks the parts directory under
 * SessaoUsuario.DiretorioFormatter, deleting files and building a report as it goes.
 */
#region using

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FormatterDevExpress.DAL;
using FormatterDevExpress.MODEL;
using FormatterDevExpress.Properties;

#endregion

namespace FormatterDevExpress.USER_CONTROL
{
    public class UserControlNovoProjeto : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelNomeProjeto;
        private System.Windows.Forms.TextBox textBoxNomeProjeto;
        private SimpleButton botaoCriarProjeto;
        private SimpleButton botaoCancelarCriacaoProjeto;
        private SimpleButton botaoLimparDiretorioDissertacao;

        public UserControlNovoProjeto()
        {
            InitializeComponent();
        }

        private void botaoCriarProjeto_Click(object sender, System.EventArgs e)
        {
            var nomeProjeto = textBoxNomeProjeto.Text;

            // IsNullOrWhiteSpace alone already covers null and empty, so a name made only of
            // spaces is rejected and nothing is inserted.
            if (string.IsNullOrEmpty(nomeProjeto) || string.IsNullOrWhiteSpace(nomeProjeto))
            {
                CaixaMensagem.Atencao("É necessário informar um nome para o novo projeto.", "Novo Projeto");
                return;
            }

            // Every id starts at zero; the resumo screen treats an IdResumo of zero as not yet
            // saved and inserts rather than updates.
            var projeto = PreencherProjetoModel(nomeProjeto);

            var projetoDal = new ProjetoDal();

            try
            {
                // An insert failure is logged, shown and ends the handler, so the session keeps
                // its previous project.
                projetoDal.InserirProjeto(projeto);
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex,"botaoCriarProjeto_Click - Inserir Projeto");
                CaixaMensagem.Erro(ex.Message, "Inserir Projeto.");
                return;
            }

            ProjetoModel projetoGravado = null;

            try
            {
                // The insert's result is not used, so the last project in the full list is taken
                // as the one just stored; this holds only if BuscarListaTodosProjetos returns the
                // newest project last. An empty list makes Last throw, and that is logged and
                // shown like any other read error.
                projetoGravado = projetoDal.BuscarListaTodosProjetos().Last();
            }
            catch (Exception ex)
            {
                DebugSistema.GravarLogErro(ex,"botaoCriarProjeto_Click - BuscarListaProjetos");
                CaixaMensagem.Erro(ex.Message, "Buscar Projetos.");
            }

            AtualizarSessaoUsuario(projetoGravado);
        }

        /// <summary>
        /// The session project is replaced before the main form is refreshed; the new project then
        /// becomes the lookup's selection, which loads it, and the creation form is closed last.
        /// </summary>
        private static void AtualizarSessaoUsuario(ProjetoModel projetoGravado)
        {
            SessaoUsuario.Projeto = projetoGravado;
            SessaoUsuario.CarreagarNomeProjetoNoFormFormatter();
            SessaoUsuario.FormFormatter.CarregarProjetosSalvosEmMemoria();
            SessaoUsuario.FormFormatter.barEditItemProjeto.EditValue = projetoGravado.IdProjeto;
            SessaoUsuario.FormNovoProjeto.Close();
        }

        private static ProjetoModel PreencherProjetoModel(string nomeProjeto)
        {
            var projeto = new ProjetoModel
            {
                IdProjeto = 0,
                NomeProjeto = nomeProjeto,
                IdCapa = 0,
                IdFolhaRosto = 0,
                IdFolhaAprovacao = 0,
                IdDedicatoria = 0,
                IdAgradecimento = 0,
                IdEpigrafe = 0,
                IdResumo = 0,
                IdAbstract = 0,
                IdListaSiglas = 0,
                IdListaSimbolos = 0,
                IdCapitulo = 0,
                IdReferencia = 0,
                IdGlossario = 0
            };

            return projeto;
        }

        private void botaoCancelarCriacaoProjeto_Click(object sender, System.EventArgs e)
        {
            SessaoUsuario.FormNovoProjeto.Close();
        }

        private void botaoLimparDiretorioDissertacao_Click(object sender, EventArgs e)
        {
            // Any answer other than an explicit Yes, including closing the dialog, leaves the disk
            // untouched.
            if (CaixaMensagem.Pergunta("Atenção! Esta opção irá apagar todos os arquivos de todos os projetos." , "Cuidado!") != DialogResult.Yes) return;

            try
            {
                var builder = new System.Text.StringBuilder();

                var diretorioDissertacaoPartes =
                    new System.IO.DirectoryInfo(string.Format("{0}/DISSERTACAO_PARTES", SessaoUsuario.DiretorioFormatter));

                // Only files exactly two levels below DISSERTACAO_PARTES are removed: part folder,
                // then project folder, then files. The folders themselves remain, and so do files
                // lying directly in a part folder. For example PARTE/PROJETO/arquivo.txt is
                // deleted and the report shows PARTE between dashed lines, then PROJETO, then "-
                // arquivo.txt apagado.".
                foreach (var subDiretorioDissertacao in diretorioDissertacaoPartes.GetDirectories())
                {
                    builder.AppendLine("-------------------------------------------------");
                    builder.AppendLine(string.Format("{0}",subDiretorioDissertacao.Name));
                    builder.AppendLine("-------------------------------------------------");

                    foreach (var diretorioProjeto in subDiretorioDissertacao.GetDirectories())
                    {
                        builder.AppendLine(string.Format("{0}",diretorioProjeto.Name));

                        foreach ( var fileInfo in diretorioProjeto.GetFiles())
                        {
                            builder.AppendLine(string.Format("- {0} apagado.",fileInfo.Name));
                            // The report line is added before Delete runs. If a delete throws, the
                            // catch shows only the error message, the partial report is dropped
                            // and earlier deletions stay done.
                            fileInfo.Delete();
                        }
                    }
                }
                CaixaMensagem.Informacao(builder.ToString(), null);
            }
            catch (Exception exception)
            {
                CaixaMensagem.Erro(exception.Message, null);
            }
        }

        /// <summary>
        /// The null check matters here because InitializeComponent in this control never assigns
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The name box uses upper-case character casing, so every project name reaches
        /// botaoCriarProjeto_Click already upper-cased.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlNovoProjeto));
            this.labelNomeProjeto = new System.Windows.Forms.Label();
            this.textBoxNomeProjeto = new System.Windows.Forms.TextBox();
            this.botaoCriarProjeto = new SimpleButton();
            this.botaoCancelarCriacaoProjeto = new SimpleButton();
            this.botaoLimparDiretorioDissertacao = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelNomeProjeto
            // 
            this.labelNomeProjeto.AutoSize = true;
            this.labelNomeProjeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNomeProjeto.Location = new System.Drawing.Point(118, 18);
            this.labelNomeProjeto.Name = "labelNomeProjeto";
            this.labelNomeProjeto.Size = new System.Drawing.Size(216, 31);
            this.labelNomeProjeto.TabIndex = 0;
            this.labelNomeProjeto.Text = "Nome do Projeto";
            // 
            // textBoxNomeProjeto
            // 
            this.textBoxNomeProjeto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNomeProjeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNomeProjeto.Location = new System.Drawing.Point(19, 63);
            this.textBoxNomeProjeto.Name = "textBoxNomeProjeto";
            this.textBoxNomeProjeto.Size = new System.Drawing.Size(414, 31);
            this.textBoxNomeProjeto.TabIndex = 1;
            // 
            // botaoCriarProjeto
            // 
            this.botaoCriarProjeto.Image = ((System.Drawing.Image)(resources.GetObject("botaoCriarProjeto.Image")));
            this.botaoCriarProjeto.ImageLocation = ImageLocation.MiddleCenter;
            this.botaoCriarProjeto.Location = new System.Drawing.Point(19, 109);
            this.botaoCriarProjeto.Name = "botaoCriarProjeto";
            this.botaoCriarProjeto.Size = new System.Drawing.Size(121, 69);
            this.botaoCriarProjeto.TabIndex = 2;
            this.botaoCriarProjeto.Text = "Criar";
            this.botaoCriarProjeto.Click += new System.EventHandler(this.botaoCriarProjeto_Click);
            // 
            // botaoCancelarCriacaoProjeto
            // 
            this.botaoCancelarCriacaoProjeto.Image = ((System.Drawing.Image)(resources.GetObject("botaoCancelarCriacaoProjeto.Image")));
            this.botaoCancelarCriacaoProjeto.ImageLocation = ImageLocation.MiddleCenter;
            this.botaoCancelarCriacaoProjeto.Location = new System.Drawing.Point(165, 109);
            this.botaoCancelarCriacaoProjeto.Name = "botaoCancelarCriacaoProjeto";
            this.botaoCancelarCriacaoProjeto.Size = new System.Drawing.Size(121, 69);
            this.botaoCancelarCriacaoProjeto.TabIndex = 3;
            this.botaoCancelarCriacaoProjeto.Text = "Cancelar";
            this.botaoCancelarCriacaoProjeto.Click += new System.EventHandler(this.botaoCancelarCriacaoProjeto_Click);
            // 
            // botaoLimparDiretorioDissertacao
            // 
            this.botaoLimparDiretorioDissertacao.Image = ((System.Drawing.Image)(resources.GetObject("botaoLimparDiretorioDissertacao.Image")));
            this.botaoLimparDiretorioDissertacao.ImageLocation = ImageLocation.MiddleCenter;
            this.botaoLimparDiretorioDissertacao.Location = new System.Drawing.Point(312, 109);
            this.botaoLimparDiretorioDissertacao.Name = "botaoLimparDiretorioDissertacao";
            this.botaoLimparDiretorioDissertacao.Size = new System.Drawing.Size(121, 69);
            this.botaoLimparDiretorioDissertacao.TabIndex = 4;
            this.botaoLimparDiretorioDissertacao.Text = "Limpar Diretórios";
            this.botaoLimparDiretorioDissertacao.Click += new System.EventHandler(this.botaoLimparDiretorioDissertacao_Click);
            // 
            // UserControlNovoProjeto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.botaoLimparDiretorioDissertacao);
            this.Controls.Add(this.botaoCancelarCriacaoProjeto);
            this.Controls.Add(this.botaoCriarProjeto);
            this.Controls.Add(this.textBoxNomeProjeto);
            this.Controls.Add(this.labelNomeProjeto);
            this.Name = "UserControlNovoProjeto";
            this.Size = new System.Drawing.Size(460, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
