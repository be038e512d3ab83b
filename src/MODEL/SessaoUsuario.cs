/*
 * Static session state shared across the application: the current project, the main and
 * new-project forms, the working directory, default image size, and three chapter-format flags.
 * AtualizarProjeto must run before the methods that read Projeto. It reloads the project whose id
 * is in the toolbar editor. IniciarStatusCapitulos then loads the format flags for that project
 * and enables or disables the figure and table buttons to match.
 */
using FormatterDevExpress.DAL;
using FormatterDevExpress.FORM;
using System.Linq;

namespace FormatterDevExpress.MODEL
{
    public static class SessaoUsuario
    {
        public static ProjetoModel Projeto { get; set; }
        public static FormFormatter FormFormatter { get; set; }
        public static FormNovoProjeto FormNovoProjeto { get; set; }
        public static string DiretorioFormatter { get; set; }

        /// <summary>
        /// These are plain mutable fields, unlike the properties around them, so any code can
        /// change the default image width and height.
        /// </summary>
        public static float LarguraImagem = 380;
        public static float AlturaImagem = 220;
        public static bool TextoCapituloFormatado { get; set; }
        public static bool FiguraCapituloFormatado { get; set; }
        public static bool TabelaCapituloFormatado { get; set; }

        /// <summary>
        /// Relative directory paths that use backslash separators.
        /// </summary>
        public const string DiretorioPreTextual = @"DISSERTACAO_PARTES\PRE_TEXTUAL";
        public const string DiretorioTextual = @"DISSERTACAO_PARTES\TEXTUAL";
        public const string DiretorioPosTextual = @"DISSERTACAO_PARTES\POS_TEXTUAL";

        public static void CarreagarNomeProjetoNoFormFormatter()
        {
            FormFormatter.Text = $"{Projeto.NomeProjeto}";
        }

        public static void AtualizarProjeto()
        {
            long idProjeto;
            var lista = new ProjetoDal().BuscarListaTodosProjetos();
            var projetoIdProjBar = FormFormatter.barEditItemProjeto.EditValue;
            // EditValue must be non-null before ToString is called. Text that does not parse
            // becomes 0, while "7" gives 7.
            idProjeto = long.TryParse(projetoIdProjBar.ToString(), out idProjeto) ? idProjeto : 0;

            // First throws InvalidOperationException when no project has the id, and a failed
            // parse looks up id 0.
            Projeto = lista.Where(p => p.IdProjeto == idProjeto).First();
        }

        public static void IniciarStatusCapitulos()
        {
            var statusCapituloDal = new StatusCapituloDal();
            // List.Find returns the first status row for the current project, or null when there
            // is none. A null result resets all three flags to false.
            var statusCapituloModel = statusCapituloDal.BuscarListaStatusCapitulo().Find(s => s.IdProjeto == Projeto.IdProjeto);

            if (statusCapituloModel != null)
            {
                TextoCapituloFormatado = statusCapituloModel.TextoFormatado;
                FiguraCapituloFormatado = statusCapituloModel.FiguraFormatado;
                TabelaCapituloFormatado = statusCapituloModel.TabelaFormatado;
            }
            else
            {
                TextoCapituloFormatado = false;
                FiguraCapituloFormatado = false;
                TabelaCapituloFormatado = false;
            }

            VerificarAtivacaoBotoesFigurasTabelas();
        }

        /// <summary>
        /// The figure and table buttons follow TextoCapituloFormatado alone. The figure and table
        /// flags do not affect them.
        /// </summary>
        private static void VerificarAtivacaoBotoesFigurasTabelas()
        {
            if (TextoCapituloFormatado)
            {
                FormFormatter.botaoFiguras.Enabled = true;
                FormFormatter.botaoTabelas.Enabled = true;
            }
            else
            {
                FormFormatter.botaoFiguras.Enabled = false;
                FormFormatter.botaoTabelas.Enabled = false;
            }
        }
    }
}
