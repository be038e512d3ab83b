/*
 * Keeps three application-wide static lists, for figures, tables and acronyms, that any code can
 * read or replace. PopularLista picks the target list from the generic element type and refills it
 * from the list it is given.
 */
using System;
using System.Collections.Generic;

namespace FormatterDevExpress.MODEL
{
    public static class GerenciadorListas
    {
        public static List<ImagemModel> ListaDeFiguras { get; set; } = new List<ImagemModel>();
        public static List<TabelaModel> ListaDeTabelas { get; set; } = new List<TabelaModel>();
        public static List<SiglaModel> ListaDeSiglas { get; set; } = new List<SiglaModel>();

        /// <summary>
        /// Each call clears the matching list before copying, so it replaces the list and does not
        /// append to it; a T other than the three model types leaves every list unchanged.
        /// </summary>
        public static void PopularLista<T>(List<T> listaDeObjetos)
        {
            Type tipoObjeto = typeof(T);

            if (tipoObjeto == typeof(ImagemModel))
            {
                ListaDeFiguras.Clear();
                foreach (T item in listaDeObjetos)
                {
                    // Boxing through object lets the generic item be cast to the concrete model
                    // type, which a direct cast from T does not allow.
                    object objeto = item;
                    ListaDeFiguras.Add((ImagemModel)objeto);
                }
            }

            if (tipoObjeto == typeof(TabelaModel))
            {
                ListaDeTabelas.Clear();
                foreach (T item in listaDeObjetos)
                {
                    object objeto = item;
                    ListaDeTabelas.Add((TabelaModel)objeto);
                }
            }

            if (tipoObjeto == typeof(SiglaModel))
            {
                ListaDeSiglas.Clear();
                foreach (T item in listaDeObjetos)
                {
                    object objeto = item;
                    ListaDeSiglas.Add((SiglaModel)objeto);
                }
            }
        }
    }
}
