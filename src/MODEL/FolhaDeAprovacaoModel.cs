namespace FormatterDevExpress.MODEL
{
    using System;
    using System.IO;
    using DevExpress.Utils;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.XtraRichEdit.Export;
    using ENUM;

    /// <summary>
    /// Classe do Model da Folha de Aprovação.
    /// </summary>
    public class FolhaDeAprovacaoModel
    {
        /// <summary>
        /// Propriedade responsável por setar e obter o Id da Folha de Aprovação.
        /// </summary>
        public long IdFolhaAprovacao { get; set; }

		/// <summary>
		/// Propriedade responsável por setar e obter o Id do projeto.
		/// </summary>
		public long IdProjeto { get; set; }

		/// <summary>
		/// Propriedade responsável por setar e obter o nome do Autor da dissertação.
		/// </summary>
		public string Autor { get; set; } = string.Empty;
        
        /// <summary>
        /// Propriedade responsável por setar e obter o Título da dissertação.
        /// </summary>
        public string Titulo { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o Subtítulo da dissertação.
        /// </summary>
        public string Subtitulo { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto da Cidade de Origem do Autor.
        /// </summary>
        public string Cidade { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do Estado de Origem do Autor.
        /// </summary>
        public string Estado { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o ano atual.
        /// </summary>
        public string Ano { get; set; } = DateTime.Now.ToString("yyyy");

        /// <summary>
        /// Propriedade responsável por setar e obter a mensagem do Objetivo da Folha de Aprovação.
        /// </summary>
        public string Objetivo { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável pr setar e obter o texto do nome do Orientador.
        /// </summary>
        public string Orientador { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do título do Orientador.
        /// </summary>
        public string TituloOrientador { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do nome da Universidade do Orientador.
        /// </summary>
        public string UniversidadeOrientador { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do nome do Coorientador.
        /// </summary>
        public string Coorientador { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do título do Coorientador.
        /// </summary>
        public string TituloCoorientador { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do nome da Universidade do Coorientador.
        /// </summary>
        public string UniversidadeCoorientador { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do nome do Primeiro Examinador.
        /// </summary>
        public string Examinador1 { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do título do Primeiro Examinador.
        /// </summary>
        public string TituloExaminador1 { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do nome da Universidade do Primeiro Examinador.
        /// </summary>
        public string UnivExaminador1 { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do nome do Segundo Examinador.
        /// </summary>
        public string Examinador2 { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do título do Segundo Examinador.
        /// </summary>
        public string TituloExaminador2 { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do nome da Universidade do Segundo Examinador.
        /// </summary>
        public string UnivExaminador2 { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do nome do Terceiro Examinador.
        /// </summary>
        public string Examinador3 { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto do título do Terceiro Examinador.
        /// </summary>
        public string TituloExaminador3 { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o texto da Universidade do Terceiro Examinador.
        /// </summary>
        public string UnivExaminador3 { get; set; } = string.Empty;
        
        /// <summary>
        /// Propriedade responsável por setar e obter o nome do arquivo que contém a Folha de Aprovação.
        /// </summary>
        public string NomeCompletoArquivoFolhaDeAprovacao { get; set; } = string.Empty;

        /// <summary>
        /// Propriedade responsável por setar e obter o RichEditControl FolhaAprovacao da MainForm.
        /// </summary>
        public RichEditControl RichEditControlFolhaAprovacao { get; set; } = SessaoUsuario.FormFormatter.richEditControlFolhaAprovacao;

        /// <summary>
        /// Método construtor da classe
        /// </summary>
        public FolhaDeAprovacaoModel()
        {
            // Property initializers run before this body, so RichEditControlFolhaAprovacao is
            // already taken from SessaoUsuario.FormFormatter here. The page is set to A4 once per
            // instance, before any text is inserted.
            TipoPapel.DefinirTipoPapelA4(RichEditControlFolhaAprovacao);
        }

        /// <summary>
        /// Método responsável por gerar o arquivo da Folha de Aprovação.
        /// </summary>
        public void GerarArquivoFolhaDeAprovacao()
        {
            // primeira parte do texto da Folha de Aprovação é o nome do autor
            string autor = string.Format("{0}\n", this.Autor);

            // segunda parte do texto da Folha de Aprovação é o Título variando de acordo com a existência do Subtítulo
            string titulo = string.Empty;
            // The subtitle is optional. A null or empty Subtitulo leaves the title alone, so no
            // dangling colon is printed.
            if (ManipulacaoString.StringNulaOuVazia(this.Subtitulo))
            {
                // Example: Titulo "Redes" with no subtitle gives "Redes\n".
                titulo = string.Format("{0}\n", this.Titulo);
            }
            else
            {
                // Example: Titulo "Redes" and Subtitulo "um estudo" give "Redes: um estudo\n".
                // Title and subtitle stay on one paragraph, so the paragraph indexes used for
                // formatting do not shift.
                titulo = string.Format("{0}: {1}\n", this.Titulo, this.Subtitulo);
            }

            // terceira parte do texto da Folha de Aprovação é a informação do Objetivo
            string objetivo = string.Format("{0}\n", this.Objetivo);
            
            // quarta parte do texto da Folha de Aprovação é o valor de quando o trabalho foi Aprovado em.
            string aprovadoEm = "Aprovado em ____ de ________ de ______\n";

            // quinta parte do texto da Folha de Aprovação é o texto sobre a banca examinadora
            string textoBancaExaminadora = "BANCA EXAMINADORA\n";
            
            // sexta parte do texto da Folha de Aprovação é a linha para assinatura
            string linhaParaAssinatura = "______________________________________________________________\n";
            
            // sétima parte do texto da Folha de Aprovação é a informação do enunciado do Orientador da dissertação
            string enunciadoOrientador = string.Format("Prof. {0}, {1} - Orientador.\n", this.Orientador, this.TituloOrientador);

            // oitava parte do texto da Folha de Aprovação é a informação da Universidade do Orientador
            string universidadeOrientador = string.Format("{0}\n", this.UniversidadeOrientador);

            // nona parte do texto da Folha de Aprovação é a informação do enunciado do Coorientador da dissertação
            string enunciadoCoorientador = string.Format("Prof. {0}, {1} - Coorientador.\n", this.Coorientador, this.TituloCoorientador);

            // décima parte do texto da Folha de Aprovação é a informação da Universidade do Coorientador
            string universidadeCoorientador = string.Format("{0}\n", this.UniversidadeCoorientador);

            // décima primeira parte do texto da Folha de Aprovação é a informação do enunciado do Primeiro Examinador
            string examinador1 = string.Format("Prof. {0}, {1}.\n", this.Examinador1, this.TituloExaminador1);

            // décima segunda parte do texto da Folha de Aprovação é a informação da Unviversidade do Primeiro Examinador
            string universidadeExaminador1 = string.Format("{0}\n", this.UnivExaminador1);

            // décima terceira parte do texto da Folha de Aprovação é a informação do enunciado do Segundo Examinador
            string examinador2 = string.Format("Prof. {0}, {1}.\n", this.Examinador2, this.TituloExaminador2);

            // décima quarta parte do texto da Folha de Aprovação é a informação da Universidade do Segundo Examinador
            string universidadeExaminador2 = string.Format("{0}\n", this.UnivExaminador2);
            
            // décima quinta parte do texto da Folha de Aprovação é a informação do enunciado do Terceiro Examinador
            string examinador3 = string.Format("Prof. {0}, {1}.\n", this.Examinador3, this.TituloExaminador3);
            
            // décima sexta parte do texto da Folha de Aprovação é a informação da Universidade do Terceiro Examinador
            string universidadeExaminador3 = string.Format("{0}\n", this.UnivExaminador3);

            // décima sétima parte do texto da Folha de Aprovação é a informação da Cidade e Estado de Origem do autor
            string cidadeEstado = string.Format("{0}, {1}\n", this.Cidade, this.Estado);

            // décima oitava parte do texto da Folha de Aprovação é a informação do ano atual
            string ano = string.Format("{0}", this.Ano);

            // Verifica se o campo Coorientador é vazio e chama o método correto.
            if (ManipulacaoString.StringNulaOuVazia(this.Coorientador))
            {
                // Without a co-advisor the page has 19 paragraphs, indexes 0 to 18. The co-advisor
                // strings built above are not used on this path.
                this.GerarFolhaDeAprovacaoSemCoorientador(autor, titulo, objetivo, aprovadoEm, textoBancaExaminadora, linhaParaAssinatura, enunciadoOrientador, universidadeOrientador, examinador1, universidadeExaminador1, examinador2, universidadeExaminador2, examinador3, universidadeExaminador3, cidadeEstado, ano);
            }
            else
            {
                // With a co-advisor the page has 22 paragraphs, indexes 0 to 21. The extra
                // signature line, name and university come right after the advisor's block.
                this.GerarFolhaDeAprovacaoComCoorientador(autor, titulo, objetivo, aprovadoEm, textoBancaExaminadora, linhaParaAssinatura, enunciadoOrientador, universidadeOrientador, enunciadoCoorientador, universidadeCoorientador, examinador1, universidadeExaminador1, examinador2, universidadeExaminador2, examinador3, universidadeExaminador3, cidadeEstado, ano);
            }

            // This closes the BeginUpdate opened inside whichever builder ran. Each builder opens
            // exactly one update and never closes it, so the builders must not be called on their
            // own, and the two calls must stay paired.
            this.RichEditControlFolhaAprovacao.Document.EndUpdate();

            // The save runs only after EndUpdate, so the file is written from the finished
            // document with all formatting applied.
            this.GerarArquivoOpenDocumentFolhaDeAprovacao();
        }

        /// <summary>
        /// Método responsável por gerar o texto da Folha de Aprovação se a Dissertação não tiver coorientador
        /// </summary>
        /// <param name="autor">Nome do autor</param>
        /// <param name="titulo">Título da dissertação</param>
        /// <param name="objetivo">Objetivo da dissertação</param>
        /// <param name="aprovadoEm">Texto aprovado em</param>
        /// <param name="textoBancaExaminadora">Texto com o termo "Banca Examinadora"</param>
        /// <param name="linhaParaAssinatura">Linha de traço para assinatura</param>
        /// <param name="orientador">Nome do Orientador</param>
        /// <param name="universidadeOrientador">Nome da Universidade do Orientador</param>
        /// <param name="examinador1">Nome do primeiro Examinador</param>
        /// <param name="universidadeExaminador1">Nome da Universidade do primeiro Examinador</param>
        /// <param name="examinador2">Nome do segundo Examinador</param>
        /// <param name="universidadeExaminador2">Nome do Universidade do segundo Examinador</param>
        /// <param name="examinador3">Nome do Terceiro Examinador</param>
        /// <param name="universidadeExaminador3">Nome da Universidade do Terceiro Examinador</param>
        /// <param name="cidadeEstado">Cidade e Estado de Origem do Autor</param>
        /// <param name="ano">Ano Atual</param>
        private void GerarFolhaDeAprovacaoSemCoorientador(string autor, string titulo, string objetivo, string aprovadoEm, string textoBancaExaminadora, string linhaParaAssinatura, string orientador, string universidadeOrientador, string examinador1, string universidadeExaminador1, string examinador2, string universidadeExaminador2, string examinador3, string universidadeExaminador3, string cidadeEstado, string ano)
        {
            // Every position is created before any text is inserted. Each piece ends with "\n"
            // except the year, so each becomes its own paragraph. The paragraph indexes 0 to 18
            // used below for formatting depend on this exact order: autor, titulo, objetivo,
            // aprovadoEm, banca, then three-line blocks of signature line, name and university,
            // and finally cidadeEstado and ano.
            DocumentPosition position0 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(0);
            DocumentPosition position1 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(1);
            DocumentPosition position2 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(2);
            DocumentPosition position3 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(3);
            DocumentPosition position4 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(4);
            DocumentPosition position5 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(5);
            DocumentPosition position6 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(6);
            DocumentPosition position7 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(7);
            DocumentPosition position8 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(8);
            DocumentPosition position9 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(9);
            DocumentPosition position10 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(10);
            DocumentPosition position11 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(11);
            DocumentPosition position12 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(12);
            DocumentPosition position13 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(13);
            DocumentPosition position14 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(14);
            DocumentPosition position15 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(15);
            DocumentPosition position16 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(16);
            DocumentPosition position17 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(17);
            DocumentPosition position18 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(18);

            // The update opened here is closed by the caller after this method returns, not in
            // this method.
            this.RichEditControlFolhaAprovacao.Document.BeginUpdate();
            // The author is paragraph 0.
            this.RichEditControlFolhaAprovacao.Document.InsertText(position0, autor);
            // The title is paragraph 1.
            this.RichEditControlFolhaAprovacao.Document.InsertText(position1, titulo);
            // The objective is paragraph 2.
            this.RichEditControlFolhaAprovacao.Document.InsertText(position2, objetivo);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position3, aprovadoEm);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position4, textoBancaExaminadora);
            // The same signature-line string is inserted four times, once above each signer.
            // Changing its length changes every signature line together.
            this.RichEditControlFolhaAprovacao.Document.InsertText(position5, linhaParaAssinatura);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position6, orientador);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position7, universidadeOrientador);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position8, linhaParaAssinatura);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position9, examinador1);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position10, universidadeExaminador1);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position11, linhaParaAssinatura);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position12, examinador2);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position13, universidadeExaminador2);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position14, linhaParaAssinatura);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position15, examinador3);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position16, universidadeExaminador3);
            // City and state come after the last examiner's university, as paragraph 17.
            this.RichEditControlFolhaAprovacao.Document.InsertText(position17, cidadeEstado);
            // The year has no trailing newline, so it is the final paragraph, 18. Adding a newline
            // would create an empty extra paragraph, and that paragraph would get no formatting.
            this.RichEditControlFolhaAprovacao.Document.InsertText(position18, ano);
            
            // The character formatting is Arial throughout. Only the title (14) and the objective
            // (10) differ from the 12 used elsewhere. The index is the paragraph number set up by
            // the inserts above.
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 0, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 1, "Arial", 14, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 2, "Arial", 10, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 3, "Arial", 12, false, false);
            // Paragraph 4, "BANCA EXAMINADORA", is the only one where the fifth argument is true.
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 4, "Arial", 12, true, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 5, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 6, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 7, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 8, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 9, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 10, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 11, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 12, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 13, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 14, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 15, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 16, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 17, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 18, "Arial", 12, false, false);
            
            // Paragraph formatting takes the same indexes as above. Apart from alignment, the
            // fourth argument is the value that varies: 80 above the title, 50 above the
            // objective, the approval date and the city, and 30 above the banca heading and each
            // signature line.
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 0, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 1, ParagraphAlignment.Center, 80, 0, 0, 0, false, false);
            // Only the objective is justified, and only this paragraph gets a non-zero value (170)
            // in the seventh argument.
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 2, ParagraphAlignment.Justify, 50, 0, 0, 170, false, false);
            // The "Aprovado em" line is the only left-aligned paragraph.
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 3, ParagraphAlignment.Left, 50, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 4, ParagraphAlignment.Center, 30, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 5, ParagraphAlignment.Center, 30, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 6, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 7, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            // The signature lines are paragraphs 5, 8, 11 and 14. Each one is followed by the
            // signer's name and university, which get 0 in the fourth argument so they stay
            // attached to the line.
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 8, ParagraphAlignment.Center, 30, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 9, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 10, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 11, ParagraphAlignment.Center, 30, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 12, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 13, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 14, ParagraphAlignment.Center, 30, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 15, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 16, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            // City and state get 50 in the fourth argument, which sets them apart from the last
            // examiner's block.
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 17, ParagraphAlignment.Center, 50, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 18, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
        }

        /// <summary>
        /// Método responsável por gerar o texto da Folha de Aprovação se a Dissertação tiver coorientador
        /// </summary>
        /// <param name="autor">Nome do autor</param>
        /// <param name="titulo">Título da dissertação</param>
        /// <param name="objetivo">Objetivo da dissertação</param>
        /// <param name="aprovadoEm">Texto aprovado em</param>
        /// <param name="textoBancaExaminadora">Texto com o termo "Banca Examinadora"</param>
        /// <param name="linhaParaAssinatura">Linha de traço para assinatura</param>
        /// <param name="orientador">Nome do Orientador</param>
        /// <param name="universidadeOrientador">Nome da Universidade do Orientador</param>
        /// <param name="coorientador">Nome do Coorientador</param>
        /// <param name="universidadeCoorientador">Nome da Universidade do Coorientador</param>
        /// <param name="examinador1">Nome do primeiro Examinador</param>
        /// <param name="universidadeExaminador1">Nome da Universidade do primeiro Examinador</param>
        /// <param name="examinador2">Nome do segundo Examinador</param>
        /// <param name="universidadeExaminador2">Nome do Universidade do segundo Examinador</param>
        /// <param name="examinador3">Nome do Terceiro Examinador</param>
        /// <param name="universidadeExaminador3">Nome da Universidade do Terceiro Examinador</param>
        /// <param name="cidadeEstado">Cidade e Estado de Origem do Autor</param>
        /// <param name="ano">Ano Atual</param>
        private void GerarFolhaDeAprovacaoComCoorientador(string autor, string titulo, string objetivo, string aprovadoEm, string textoBancaExaminadora, string linhaParaAssinatura, string orientador, string universidadeOrientador, string coorientador, string universidadeCoorientador, string examinador1, string universidadeExaminador1, string examinador2, string universidadeExaminador2, string examinador3, string universidadeExaminador3, string cidadeEstado, string ano)
        {
            // These are the same rules as the builder without a co-advisor, but with 22 positions.
            // The co-advisor's block occupies paragraphs 8 to 10, which pushes the examiners to 11
            // to 19 and city and year to 20 and 21. All positions are created before any
            // insertion.
            DocumentPosition position0 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(0);
            DocumentPosition position1 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(1);
            DocumentPosition position2 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(2);
            DocumentPosition position3 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(3);
            DocumentPosition position4 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(4);
            DocumentPosition position5 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(5);
            DocumentPosition position6 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(6);
            DocumentPosition position7 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(7);
            DocumentPosition position8 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(8);
            DocumentPosition position9 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(9);
            DocumentPosition position10 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(10);
            DocumentPosition position11 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(11);
            DocumentPosition position12 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(12);
            DocumentPosition position13 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(13);
            DocumentPosition position14 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(14);
            DocumentPosition position15 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(15);
            DocumentPosition position16 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(16);
            DocumentPosition position17 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(17);
            DocumentPosition position18 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(18);
            DocumentPosition position19 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(19);
            DocumentPosition position20 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(20);
            DocumentPosition position21 = this.RichEditControlFolhaAprovacao.Document.CreatePosition(21);

            // As in the other builder, this update is closed by the caller.
            this.RichEditControlFolhaAprovacao.Document.BeginUpdate();
            this.RichEditControlFolhaAprovacao.Document.InsertText(position0, autor);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position1, titulo);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position2, objetivo);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position3, aprovadoEm);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position4, textoBancaExaminadora);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position5, linhaParaAssinatura);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position6, orientador);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position7, universidadeOrientador);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position8, linhaParaAssinatura);
            // The co-advisor's text goes right after its own signature line (paragraph 8), so it
            // comes before the three examiners.
            this.RichEditControlFolhaAprovacao.Document.InsertText(position9, coorientador);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position10, universidadeCoorientador);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position11, linhaParaAssinatura);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position12, examinador1);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position13, universidadeExaminador1);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position14, linhaParaAssinatura);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position15, examinador2);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position16, universidadeExaminador2);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position17, linhaParaAssinatura);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position18, examinador3);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position19, universidadeExaminador3);
            this.RichEditControlFolhaAprovacao.Document.InsertText(position20, cidadeEstado);
            // The year again has no trailing newline, so it is the last paragraph, 21.
            this.RichEditControlFolhaAprovacao.Document.InsertText(position21, ano);

            // The character formatting matches the builder without a co-advisor. The bold heading
            // is still paragraph 4, and indexes 19 to 21 cover the extra paragraphs.
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 0, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 1, "Arial", 14, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 2, "Arial", 10, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 3, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 4, "Arial", 12, true, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 5, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 6, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 7, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 8, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 9, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 10, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 11, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 12, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 13, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 14, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 15, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 16, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 17, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 18, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 19, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 20, "Arial", 12, false, false);
            FormatacaoTexto.DefinirPropriedadesCaracteres(this.RichEditControlFolhaAprovacao, 21, "Arial", 12, false, false);

            // The first five paragraphs use the same values as the builder without a co-advisor.
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 0, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 1, ParagraphAlignment.Center, 80, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 2, ParagraphAlignment.Justify, 50, 0, 0, 170, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 3, ParagraphAlignment.Left, 50, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 4, ParagraphAlignment.Center, 30, 0, 0, 0, false, false);
            // With the extra signer, the fourth argument for the signature lines (5, 8, 11, 14,
            // 17) is 10 instead of 30. The fourth argument for city and state (20) is 30 instead
            // of 50. This tightens the layout to make room for the fourth signature block.
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 5, ParagraphAlignment.Center, 10, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 6, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 7, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 8, ParagraphAlignment.Center, 10, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 9, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 10, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 11, ParagraphAlignment.Center, 10, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 12, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 13, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 14, ParagraphAlignment.Center, 10, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 15, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 16, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 17, ParagraphAlignment.Center, 10, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 18, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 19, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
            // The city and state paragraph here is 20, not 17, because the co-advisor block adds
            // three paragraphs before it.
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 20, ParagraphAlignment.Center, 30, 0, 0, 0, false, false);
            FormatacaoTexto.DefinirPropriedadesParagrafo(this.RichEditControlFolhaAprovacao, 21, ParagraphAlignment.Center, 0, 0, 0, 0, false, false);
        }

        /// <summary>
        /// Método responsável por gerar o arquivo Open Document da Folha de Aprovação.
        /// </summary>
        private void GerarArquivoOpenDocumentFolhaDeAprovacao()
        {
            // obtém o caminho completo do arquivo a ser gravado
            string pathFileFolhaAprovacao = CaminhoCompletoArquivo.ObterCaminhoCompletoArquivo(ControleDiretorio.DiretorioFolhaAprovacao,
                                                                                               ComponenteDissertacao.FOLHA_DE_APROVACAO);

            // se o arquivo já existe o deleta
            if (File.Exists(pathFileFolhaAprovacao))
            {
                // Any earlier file for this page is removed first, so each run replaces it instead
                // of keeping an old version. If the file is locked, Delete throws and nothing is
                // saved.
                File.Delete(pathFileFolhaAprovacao);
            }
            
            // The page is written in OpenXml, the Word .docx format, to the path built from the
            // approval-page directory and component name.
            this.RichEditControlFolhaAprovacao.SaveDocument(pathFileFolhaAprovacao, DocumentFormat.OpenXml);
        }
    }
}
