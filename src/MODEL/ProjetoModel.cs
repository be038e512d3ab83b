/*
 * Aggregates one project: database ids for each dissertation part, the part objects themselves,
 * and lists of figures, tables, acronyms, symbols, chapters, glossary entries and references. The
 * constructor fills every part and list, so a new project has no null members until a setter
 * replaces one.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Text;

namespace FormatterDevExpress.MODEL
{
    public class ProjetoModel
    {
        public long IdProjeto { get; set; }
        public string NomeProjeto { get; set; }
        public long IdCapa { get; set; }
        public long IdFolhaRosto { get; set; }
        public long IdFolhaAprovacao { get; set; }
        public long IdDedicatoria { get; set; }
        public long IdAgradecimento { get; set; }
        public long IdEpigrafe { get; set; }
        public long IdResumo { get; set; }
        public long IdAbstract { get; set; }
        public long IdListaSiglas { get; set; }
        public long IdListaSimbolos { get; set; }
        public long IdCapitulo { get; set; }
        public long IdStatusCapitulo { get; set; }
        public long IdReferencia { get; set; }
        public long IdGlossario { get; set; }
        public CapaModel Capa { get; set; }
        public FolhaDeRostoModel FolhaDeRosto { get; set; }
        public FolhaDeAprovacaoModel FolhaDeAprovacao { get; set; }
        public DedicatoriaModel Dedicatoria { get; set; }
        public AgradecimentoModel Agradecimento { get; set; }
        public EpigrafeModel Epigrafe { get; set; }
        public ResumoModel Resumo { get; set; }
        public AbstractModel Abstract { get; set; }
        public StatusCapituloModel StatusCapituloModel { get; set; }

        public List<ImagemModel> ListaDeFiguras { get; set; }
        public List<TabelaModel> ListaDeTabelas { get; set; }
        public List<SiglaModel> ListaDeSiglas { get; set; }
        public List<SimbolosModel> ListaDeSimbolos { get; set; }
        public List<CapituloModel> ListaCapitulos { get; set; }
        public List<GlossarioModel> ListaGlossarios { get; set; }
        public List<ReferenciaModel> ListaReferencias { get; set; }

        /// <summary>
        /// Building a ProjetoModel also builds a ResumoModel. That object reads
        /// SessaoUsuario.FormFormatter and sets the A4 paper size on its editor, so the main form
        /// must already be set in the session.
        /// </summary>
        public ProjetoModel()
        {
            Capa = new CapaModel();
            FolhaDeRosto = new FolhaDeRostoModel();
            FolhaDeAprovacao = new FolhaDeAprovacaoModel();
            Dedicatoria = new DedicatoriaModel();
            Agradecimento = new AgradecimentoModel();
            Epigrafe = new EpigrafeModel();
            Resumo = new ResumoModel();
            Abstract = new AbstractModel();
            StatusCapituloModel = new StatusCapituloModel();

            // The lists start empty so that callers such as
            // SelecaoProjeto.ListaReferenciasBibliograficasVazia can read Count directly.
            ListaDeFiguras = new List<ImagemModel>();
            ListaDeTabelas = new List<TabelaModel>();
            ListaDeSiglas = new List<SiglaModel>();
            ListaDeSimbolos = new List<SimbolosModel>();
            ListaCapitulos = new List<CapituloModel>();
            ListaGlossarios = new List<GlossarioModel>();
            ListaReferencias = new List<ReferenciaModel>();
        }
    }
}
