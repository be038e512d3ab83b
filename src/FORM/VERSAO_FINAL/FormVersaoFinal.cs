/*
 * Builds the final thesis document from the editors of the shared FormFormatter, then lets the
 * user pick the summary entries, adjust paragraph spacing and save. On Load, GerarTrabalhoFinal
 * appends each part in order into this form's own editor, skips optional parts with no text, and
 * records the section and position where the summary will go. A double-click opens
 * FormIdentificacaoTextoSumario. Only if its generate button was clicked does SumarioModel write
 * the summary at those recorded spots, and only then is the Salvar menu enabled. Selecting text
 * loads the first selected paragraph's spacing into the two spin editors, and editing either one
 * writes the value back to that paragraph.
 */
using System;
using DevExpress.XtraRichEdit.API.Native;

using FormatterDevExpress.FORM.SUMARIO;
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.FORM.VERSAO_FINAL
{
	public partial class FormVersaoFinal : System.Windows.Forms.Form
	{
		#region Public Properties

		/// <summary>
		/// The document of this form's editor, so everything appended to it is shown to the user;
		/// it is set once in the constructor.
		/// </summary>
		private Document DocumentoResultante { get; }

		/// <summary>
		/// Stays null until GerarTrabalhoFinal has run, which happens on Load; GerarSumario passes
		/// it to SumarioModel.
		/// </summary>
		public DocumentPosition DocumentPositionSumario { get; set; }

		/// <summary>
		/// The section appended right after the summary marker; GerarSumario passes it to
		/// SumarioModel together with DocumentPositionSumario.
		/// </summary>
		public Section SectionSumario { get; set; }

		#endregion Public Properties

		#region Private Properties

		private DocumentRange ExtensaoDocumentoCapitulo { get; set; }

		/// <summary>
		/// Read from SessaoUsuario when the form is created; most parts are taken from the rich
		/// edit controls of this form.
		/// </summary>
		private readonly FormFormatter _formFormatter = SessaoUsuario.FormFormatter;

		#endregion Private Properties

		#region Public Constructors

		public FormVersaoFinal()
		{
			// Must run first, because it creates the editor that the next two lines use.
			this.InitializeComponent();
			TipoPapel.DefinirTipoPapelA4(this.richEditControlTrabalhoCompleto);
			DocumentoResultante = this.richEditControlTrabalhoCompleto.Document;
		}

		#endregion Public Constructors

		#region Public Methods

		/// <summary>
		/// The order of the calls below is the order of the parts in the result. Optional parts are
		/// skipped when ManipulacaoString.StringNulaOuVazia reports their text as null or empty.
		/// </summary>
		public void GerarTrabalhoFinal()
		{
			var documentoCapa = this._formFormatter.richEditControlCapa.Document;
			var documentoFolhaRosto = this._formFormatter.richEditControlFolhaRosto.Document;
			var documentoFichaCatalografica = this._formFormatter.richEditControlFichaCatalografica.Document;
			var documentoFolhaAprovacao = this._formFormatter.richEditControlFolhaAprovacao.Document;
			var documentoDedicatoria = this._formFormatter.richEditControlDedicatoria.Document;
			var documentoAgradecimentos = this._formFormatter.richEditControlAgradecimentos.Document;
			var documentoEpigrafe = this._formFormatter.richEditControlEpigrafe.Document;
			var documentoResumo = this._formFormatter.richEditControlResumo.Document;
			var documentoAbstract = this._formFormatter.richEditControlAbstract.Document;
			Document documentoListaFiguras = null;
			Document documentoListaTabelas = null;
			var documentoListaSiglas = this._formFormatter.richEditControlListaSiglas.Document;
			// A separate, new document set to A4 portrait in points, with left-aligned default
			// paragraphs. Only its range is appended below, and the start of that range marks the
			// summary position.
			var newServer = new DevExpress.XtraRichEdit.RichEditDocumentServer
			{
				Document =
				{
					DefaultParagraphProperties =
					{
						Alignment = ParagraphAlignment.Left
					}
				}
			};
			newServer.Document.Sections[0].Page.Landscape = false;
			newServer.Document.Sections[0].Page.PaperKind = System.Drawing.Printing.PaperKind.A4;
			newServer.Document.Unit = DevExpress.Office.DocumentUnit.Point;
			// These margins are in points because of the unit set above: 1 cm = 72 / 2.54 ≈ 28.35
			// pt, so 85.05 pt is 3 cm and 56.7 pt is 2 cm.
			newServer.Document.Sections[0].Margins.Left = 85.05f;
			newServer.Document.Sections[0].Margins.Top = 85.05f;
			newServer.Document.Sections[0].Margins.Right = 56.7f;
			newServer.Document.Sections[0].Margins.Bottom = 56.7f;
			var documentoDummy = newServer.Document;
			var documentoCapitulos = this._formFormatter.richEditControlCapitulos.Document;
			var documentoReferencias = this._formFormatter.richEditControlReferencias.Document;
			var documentoApendices = this._formFormatter.richEditControlApendices.Document;
			var documentoAnexos = this._formFormatter.richEditControlAnexos.Document;
			// Batches every append into one update. The matching EndUpdate comes only after the
			// page numbering at the end of this method.
			DocumentoResultante.BeginUpdate();
			//Pre-TEXTUAL
			InserirConteudoDocumento(documentoCapa, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.CAPA);
			InserirConteudoDocumento(documentoFolhaRosto, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.FOLHA_DE_ROSTO);
			if (!ManipulacaoString.StringNulaOuVazia(documentoFichaCatalografica.Text))
			{
				InserirConteudoDocumento(documentoFichaCatalografica, ENUM.FaseDissertacao.PreTextual,
					ENUM.ComponenteDissertacao.FICHA_CATALOGRAFICA);
			}

			InserirConteudoDocumento(documentoFolhaAprovacao, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.FOLHA_DE_APROVACAO);
			if (!ManipulacaoString.StringNulaOuVazia(documentoDedicatoria.Text))
			{
				InserirConteudoDocumento(documentoDedicatoria, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.DEDICATORIA);
			}

			if (!ManipulacaoString.StringNulaOuVazia(documentoAgradecimentos.Text))
			{
				InserirConteudoDocumento(documentoAgradecimentos, ENUM.FaseDissertacao.PreTextual,
					ENUM.ComponenteDissertacao.AGRADECIMENTOS);
			}

			if (!ManipulacaoString.StringNulaOuVazia(documentoEpigrafe.Text))
			{
				InserirConteudoDocumento(documentoEpigrafe, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.EPIGRAFE);
			}

			InserirConteudoDocumento(documentoResumo, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.RESUMO);
			InserirConteudoDocumento(documentoAbstract, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.ABSTRACT);
			var listaFiguraModel = new ListaFiguraModel();
			// If the model returns null, or its Document is null, the list is left out.
			documentoListaFiguras = listaFiguraModel.GerarArquivoListaFiguras()?.Document;
			if (documentoListaFiguras != null)
			{
				InserirConteudoDocumento(documentoListaFiguras, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.LISTA_DE_FIGURAS);
			}

			var listaTabelaModel = new ListaTabelaModel();
			documentoListaTabelas = listaTabelaModel.GerarArquivoListaTabelas()?.Document;
			if (documentoListaTabelas != null)
			{
				InserirConteudoDocumento(documentoListaTabelas, ENUM.FaseDissertacao.PreTextual, ENUM.ComponenteDissertacao.LISTA_DE_TABELAS);
			}

			if (!ManipulacaoString.StringNulaOuVazia(documentoListaSiglas.Text))
			{
				InserirConteudoDocumento(documentoListaSiglas, ENUM.FaseDissertacao.PreTextual,
					ENUM.ComponenteDissertacao.LISTA_DE_SIGLAS);
			}

			// AppendDocumentContent returns the range it added. Its start offset is kept as a
			// plain integer and turned into a position only after all appends.
			var posicaoMarcadorSumario =
				DocumentoResultante.AppendDocumentContent(documentoDummy.Range, InsertOptions.KeepSourceFormatting).Start.ToInt();
			// This becomes the last section, so the chapters appended next go into it.
			var secaoSumario = DocumentoResultante.AppendSection();
			this.SectionSumario = secaoSumario;
			//TEXTUAL
			InserirConteudoDocumento(documentoCapitulos, ENUM.FaseDissertacao.Textual, ENUM.ComponenteDissertacao.CAPITULO);
			//POS-TEXTUAL
			InserirConteudoDocumento(documentoReferencias, ENUM.FaseDissertacao.PosTextual, ENUM.ComponenteDissertacao.REFERENCIA);
			if (!ManipulacaoString.StringNulaOuVazia(documentoApendices.Text))
			{
				InserirConteudoDocumento(documentoApendices, ENUM.FaseDissertacao.PosTextual, ENUM.ComponenteDissertacao.APENDICE);
			}

			if (!ManipulacaoString.StringNulaOuVazia(documentoAnexos.Text))
			{
				InserirConteudoDocumento(documentoAnexos, ENUM.FaseDissertacao.PosTextual, ENUM.ComponenteDissertacao.ANEXO);
			}

			// The marker offset taken above still points to the same place, because every later insert
			// is appended after it.
			this.DocumentPositionSumario = this.DocumentoResultante.CreatePosition(posicaoMarcadorSumario);
			// Runs after every append, so the last section, which is the one it numbers, is final.
			DefinirNumeracaoPaginas();
			DocumentoResultante.EndUpdate();
		}

		#endregion Public Methods

		#region private Methods

		private void DefinirNumeracaoPaginas()
		{
			var documento = this.DocumentoResultante;
			// This is the index of the last section, not a count: with 14 sections it is 13.
			var qtdSecoes = documento.Sections.Count - 1;
			var secao = documento.Sections[qtdSecoes];
			const int offset = 0;
			// Header edits go through a sub-document that must be handed back with
			// EndUpdateHeader.
			var subDocument = secao.BeginUpdateHeader();
			var pageNumberRange = subDocument.InsertText(subDocument.CreatePosition(offset), "");
			// PAGE is the field for the current page number. Fields.Update computes its result
			// right away.
			subDocument.Fields.Create(pageNumberRange.End, "PAGE");
			subDocument.Fields.Update();
			var paragraphProperties = subDocument.BeginUpdateParagraphs(subDocument.Range);
			paragraphProperties.Alignment = ParagraphAlignment.Right;
			subDocument.EndUpdateParagraphs(paragraphProperties);
			secao.EndUpdateHeader(subDocument);
			// Lets the first page of this section show the same header, so that page is numbered
			// too.
			secao.DifferentFirstPage = false;
		}

		/// <summary>
		/// A pre-textual part always ends with a new section, so the next part starts its own
		/// section. The chapters add no section, so the references and any appendices or annexes
		/// share the chapters' section, each pushed onto a new page.
		/// </summary>
		private void InserirConteudoDocumento(Document documento, ENUM.FaseDissertacao faseDissertacao, ENUM.ComponenteDissertacao componenteDissertacao)
		{
			var faixaDocumento = documento.Range;
			switch (faseDissertacao)
			{
				case ENUM.FaseDissertacao.PreTextual:
					{
						DocumentoResultante.AppendDocumentContent(faixaDocumento);
						DocumentoResultante.AppendSection();
						break;
					}
				case ENUM.FaseDissertacao.Textual:
					{
						ExtensaoDocumentoCapitulo = DocumentoResultante.AppendDocumentContent(faixaDocumento);
						break;
					}
				case ENUM.FaseDissertacao.PosTextual:
					{
						var extensaoDocumento = DocumentoResultante.AppendDocumentContent(faixaDocumento);
						if (componenteDissertacao == ENUM.ComponenteDissertacao.REFERENCIA || componenteDissertacao == ENUM.ComponenteDissertacao.APENDICE || componenteDissertacao == ENUM.ComponenteDissertacao.ANEXO)
						{
							// Index 0 is the first paragraph of the appended content.
							// PageBreakBefore on it starts the part on a new page without adding a
							// section.
							DocumentoResultante.Paragraphs.Get(extensaoDocumento)[0].PageBreakBefore = true;
						}

						break;
					}
			}
		}

		private void FormVersaoFinal_Load(object sender, EventArgs e)
		{
			this.GerarTrabalhoFinal();
		}

		private void richEditControlTrabalhoCompleto_DoubleClick(object sender, EventArgs e)
		{
			//Seleciona os indicadores para o sumário
			var formIdentificacaoTextoSumario = ExibirFormIdentificacaoTextoSumario();
			// Every double-click reopens the dialog, so the summary can be requested again.
			this.GeracaoSumario(formIdentificacaoTextoSumario);
		}

		private void GeracaoSumario(FormIdentificacaoTextoSumario formIdentificacaoTextoSumario)
		{
			// If the dialog closes without the generate button, only a warning is shown and the
			// save menu stays as it was.
			if (!formIdentificacaoTextoSumario.BotaoGerarSumarioClicado)
			{
				CaixaMensagem.Atencao("É necessário gerar o Sumário para poder salvar a versão final do trabalho.");
				return;
			}
			GerenciadorWaitForm.ExibirWaitForm();
			GerenciadorWaitForm.MudarMensagemWaitForm("Gerando o Sumário", "Por favor, aguarde...");
			GerarSumario(formIdentificacaoTextoSumario);
			GerenciadorWaitForm.FecharWaitForm();
			CaixaMensagem.Informacao("Sumário gerado com sucesso. Após realizar os ajustes finais você poderá salvar o seu trabalho.");
			// The save menu is disabled in the designer, and this is the only place it is enabled.
			this.menuStripSalvar.Enabled = true;
		}

		private FormIdentificacaoTextoSumario ExibirFormIdentificacaoTextoSumario()
		{
			var formIdentificacaoTextoSumario = new FormIdentificacaoTextoSumario(this.richEditControlTrabalhoCompleto);
			// The dialog is filled from the final document before it is shown. ShowDialog blocks,
			// and the form is returned afterwards so its results can be read.
			formIdentificacaoTextoSumario.PopularListaParagrafosVersaoFinal(this.richEditControlTrabalhoCompleto);
			formIdentificacaoTextoSumario.ShowDialog();
			return formIdentificacaoTextoSumario;
		}

		private void SalvarVersaoFinal()
		{
			// The default name comes from the project name: a project named Tese gives
			// Tese_VERSAO_FINAL.docx.
			this.saveFileDialogSalvarTrabalho.FileName = $@"{SessaoUsuario.Projeto.NomeProjeto}_VERSAO_FINAL.docx";
			if (this.saveFileDialogSalvarTrabalho.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				GerenciadorWaitForm.ExibirWaitForm();
				GerenciadorWaitForm.MudarMensagemWaitForm("Salvando a Versão Final do Trabalho", "Por favor, aguarde...");
				var fileName = this.saveFileDialogSalvarTrabalho.FileName;
				// Image sizing runs on the editor before GerarArquivoFinal receives the editor and
				// the chosen path.
				AjusteImagem.DefinirTamanhoImagem(this.richEditControlTrabalhoCompleto);
				FormatterDevExpress.MODEL.GERAR_ARQUIVO.GerarArquivo.GerarArquivoFinal(this.richEditControlTrabalhoCompleto, fileName);
				GerenciadorWaitForm.FecharWaitForm();
			}
		}

		/// <summary>
		/// Gera o sumário de todo trabalho final
		/// </summary>
		private void GerarSumario(FormIdentificacaoTextoSumario formIdentificacaoTextoSumario)
		{
			// The paragraphs picked in the dialog become the entries. The section and position
			// that say where the summary goes come from GerarTrabalhoFinal, so that method must
			// have run first.
			var listaParagrafos = formIdentificacaoTextoSumario.ListaParagrafosSumario;
			var sumarioModel = new SumarioModel(this.richEditControlTrabalhoCompleto, listaParagrafos);
			sumarioModel.GerarSumario(this.SectionSumario, this.DocumentPositionSumario);
		}

		private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.SalvarVersaoFinal();
		}

		private void richEditControlTrabalhoCompleto_SelectionChanged(object sender, EventArgs e)
		{
			var documentoVersaoFinal = this.richEditControlTrabalhoCompleto.Document;
			var selecaoDocumento = documentoVersaoFinal.Selection;
			// With no selection, the spin editors keep their last values.
			if (documentoVersaoFinal.Selection.Length > 0)
			{
				// Only the first paragraph of the selection is read, even when several are
				// selected.
				var paragrafoSelecionado = documentoVersaoFinal.Paragraphs.Get(selecaoDocumento)[0];
				// The invariant culture writes a dot, as in 12.5, which matches the parse in
				// spinEditEspacamento_EditValueChanged.
				this.spinEditEspacamentoAnterior.Text = paragrafoSelecionado.SpacingBefore.ToString(System.Globalization.CultureInfo.InvariantCulture);
				this.spinEditEspacamentoPosterior.Text = paragrafoSelecionado.SpacingAfter.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Shared by both spin editors. The sender's designer Name picks which spacing is set.
		/// </summary>
		private void spinEditEspacamento_EditValueChanged(object sender, EventArgs e)
		{
			var spinCampo = sender as DevExpress.XtraEditors.SpinEdit;
			if (spinCampo != null)
			{
				var documentoVersaoFinal = this.richEditControlTrabalhoCompleto.Document;
				var selecaoDocumento = documentoVersaoFinal.Selection;
				Paragraph paragrafoSelecionado = null;
				if (ExisteTextoSelecionado(documentoVersaoFinal))
				{
					paragrafoSelecionado = documentoVersaoFinal.Paragraphs.Get(selecaoDocumento)[0];
				}
				if (paragrafoSelecionado != null)
				{
					// These cases must match the Name values set in the designer. A renamed
					// control would match no case and change nothing.
					switch (spinCampo.Name)
					{
						case "spinEditEspacamentoAnterior":
							{
								// Only the first selected paragraph changes. The value is in
								// points because the editor's unit is set to points in the
								// designer.
								paragrafoSelecionado.SpacingBefore = float.Parse(this.spinEditEspacamentoAnterior.Text, System.Globalization.CultureInfo.InvariantCulture);
								break;
							}
						case "spinEditEspacamentoPosterior":
							{
								paragrafoSelecionado.SpacingAfter = float.Parse(this.spinEditEspacamentoPosterior.Text, System.Globalization.CultureInfo.InvariantCulture);
								break;
							}
					}
				}
			}
		}

		private static bool ExisteTextoSelecionado(Document documentoVersaoFinal)
		{
			// Length is zero when only the caret is placed, so a bare caret changes no spacing.
			return documentoVersaoFinal.Selection.Length > 0;
		}

		#endregion private methods
	}
}
