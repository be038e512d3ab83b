/*
 * Sorts table-of-contents paragraphs into heading levels by their leading numbering and sets the
 * matching flag on each ParagrafoSumario in place. A paragraph qualifies only if, once its spaces
 * are removed, it starts with one or more "digits." groups. Its dot-separated parts are then coded
 * N for a number and L for anything else. It is rejected if any L comes right before an N;
 * otherwise its count of N picks the level. Flags are only ever set to true. The trace of every
 * step goes to the console in one message at the end.
 */
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace FormatterDevExpress.MODEL
{
    public static class IdentificacaoTipoTituloSumario
    {
        public static void IdentificarTipoTitulo(List<ParagrafoSumario> listaParagrafosVersaoFinal)
        {
            StringBuilder messagemSelecao = new StringBuilder();

            foreach (ParagrafoSumario paragrafo in listaParagrafosVersaoFinal)
            {
                messagemSelecao.AppendLine("----------------------------------------------------------");
                // All spaces are removed, not only those at the ends, so "2. 1. Método" becomes
                // "2.1.Método".
                string textoParagrafo = paragrafo.TextoParagrafo.Replace(" ", "").Trim();
                messagemSelecao.AppendLine($"Texto Parágrafo = {textoParagrafo}");

                // Matches "1." or "2.1.3." at the start; "1 Introdução" or "I. Introdução" fail
                // and get no flag.
                Regex rgTituloPrimario = new Regex(@"^\s*((\d+\.)+)", RegexOptions.IgnoreCase);
                Match match = rgTituloPrimario.Match(textoParagrafo);

                if (match.Success)
                {
                    messagemSelecao.AppendLine($"Combinou = {match.Success}");
                    StringBuilder msbLetraNumero = new StringBuilder();

                    // Each part becomes N if int.TryParse succeeds and L otherwise: "2.1.Método"
                    // gives "2", "1", "Método" and the code "NNL", and a trailing dot as in "2.1."
                    // gives an empty last part coded L.
                    string[] arrayTexto = textoParagrafo.Split('.');
                    for (int i = 0; i < arrayTexto.Length; i++)
                    {
                        int numero = 0;
                        if (int.TryParse(arrayTexto[i], out numero))
                        {
                            msbLetraNumero.Append("N");
                        }
                        else
                        {
                            msbLetraNumero.Append("L");
                        }
                    }

                    bool letraAntesDeNumero = false;
                    string stringBuilderFinal = msbLetraNumero.ToString();

                    messagemSelecao.AppendLine($"String Controle Letra Numero => {stringBuilderFinal}");

                    // Any "LN" pair rejects the paragraph, so "1.Versão2.0" (code "NLN") is not a
                    // title; the catch covers the read past the end on the last index, logging it
                    // and moving on.
                    for (int i = 0; i < stringBuilderFinal.Length; i++)
                    {
                        try
                        {
                            char first = msbLetraNumero[i];
                            char second = msbLetraNumero[i + 1];
                            if (first == 'L' && second == 'N')
                            {
                                letraAntesDeNumero = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            messagemSelecao.AppendLine($"Exception => {ex.Message}");
                        }
                    }

                    if (!letraAntesDeNumero)
                    {
                        messagemSelecao.AppendLine($"Titulo = {textoParagrafo}");
                        int numeroDeN = 0;
                        for (int i = 0; i < stringBuilderFinal.Length; i++)
                        {
                            if (stringBuilderFinal[i] == 'N')
                            {
                                numeroDeN += 1;
                            }
                        }

                        // One N marks a primary heading ("1.Introdução"), two secondary, three
                        // tertiary, and any other count, such as four, quaternary.
                        switch (numeroDeN)
                        {
                            case 1:
                                paragrafo.TituloPrimario = true;
                                break;
                            case 2:
                                paragrafo.TituloSecundario = true;
                                break;
                            case 3:
                                paragrafo.TituloTerciario = true;
                                break;
                            default:
                                paragrafo.TituloQuaternario = true;
                                break;
                        }
                    }
                }
                messagemSelecao.AppendLine("----------------------------------------------------------");
            }

            DebugSistema.ExibirMensagemConsole(messagemSelecao.ToString());
        }
    }
}
