namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Essa classe criada apenas para sabermos quais capitulos já foram formatados.
    /// (Tendo em vista que as Tags de propriedades personalizadas ficam perdidas quando se abre o arquivo Open XML em outro processo através 
    /// do LoadDocument do RichEditControl).
    /// </summary>
    public class StatusCapituloModel
    {
        /// <summary>
        /// One status row per project, read by IdProjeto when the flags are restored.
        /// </summary>
        public long IdStatusCapitulo { get; set; }
        public long IdProjeto { get; set; }
        public bool TextoFormatado { get; set; }
        public bool FiguraFormatado { get; set; }
        public bool TabelaFormatado { get; set; }
    }
}
