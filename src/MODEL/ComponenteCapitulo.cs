/*
 * Holds one chapter paragraph's text and flags marking it as a title (with its level), topic,
 * table or image; the text starts empty and the flags start false.
 */
using FormatterDevExpress.ENUM;

namespace FormatterDevExpress.MODEL
{
    public class ComponenteCapitulo
    {
        //------------------------
        // Atributos do Componente
        //------------------------
        public string TextoParagrafoCapitulo { get; set; } = string.Empty;

        public bool ETituloCapitulo { get; set; } = false;

        public EnumTipoTitulo TipoTituloCapitulo { get; set; }

        public bool ETopicoCapitulo { get; set; } = false;

        public bool ETabelaCapitulo { get; set; } = false;

        public bool EImagemCapitulo { get; set; } = false;
    }
}
