using DevExpress.XtraRichEdit;
using System.Drawing;

namespace FormatterDevExpress.MODEL
{
    /// <summary>
    /// Extension for setting every image in a rich edit document to one fixed size.
    /// </summary>
    public static class AjusteImagem
    {
        #region METODOS

        /// <summary>
        /// Método para definir o tamanho das imagens no documento
        /// </summary>
        /// <remarks>
        /// Dependendo do resoluação disponível para monitor, esse parâmetro deve ser mudado nas Constantes no projeto FormatterDevExpress
        /// Abaixo o link me ajudou a ter o preenchimento exato de altura e largua da imagem que não ficou
        /// distorcida no Google Docs:
        /// https://productforums.google.com/forum/#!topic/docs/CVkPlWKBE_o
        /// </remarks>
        public static void DefinirTamanhoImagem(this RichEditControl rec)
        {
            foreach (var image in rec.Document.Images)
            {
                // Width and height come from the user session values, so each image gets exactly
                // that size whatever its original proportions.
                SizeF imageSize = new SizeF(SessaoUsuario.LarguraImagem, SessaoUsuario.AlturaImagem);
                 image.Size = imageSize;
            }
        }

        #endregion METODOS
    }
}
