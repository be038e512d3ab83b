/*
 * Diagnostic helpers that turn runtime information into text and pass it to ExibirMensagemConsole.
 * DebugFluxoMetodo names the method that called it, and ExibirPropriedadesObjeto lists an object's
 * type and its public property values. Errors raised while building either text are shown through
 * CaixaMensagem.Erro and are not thrown to the caller.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Text;
using NLog;

namespace FormatterDevExpress.MODEL
{
    static public partial class DebugSistema
    {
        static public void DebugFluxoMetodo()
        {
            try
            {
                // Frame 1 is the caller of this method, so the text names the method that invoked
                // DebugFluxoMetodo rather than DebugFluxoMetodo itself.
                StackFrame frame = new StackFrame(1, true);
                MethodBase metodo = frame.GetMethod();

                string.Format("Arquivo = {0} - Metodo = {1}", metodo.ReflectedType.FullName, metodo.Name).ExibirMensagemConsole();
            }
            catch (Exception ex)
            {
                CaixaMensagem.Erro(ex.Message);
            }

        }

        static public void ExibirPropriedadesObjeto(object objeto)
        {
            StringBuilder sb = new StringBuilder();
            
            try
            {
                sb.AppendLine(string.Empty);
                sb.AppendLine("-----------------------------------------------");
                sb.AppendLine(string.Format("Tipo do Objeto = {0}\n", objeto.GetType()));
                sb.AppendLine("-----------------------------------------------");
                sb.AppendLine(string.Empty);
                sb.AppendLine("Propriedades do objeto:");
                sb.AppendLine(string.Empty);

                // GetProperties returns public properties, static ones included. An indexer or a
                // getter that throws raises an exception here, which jumps to the catch and keeps
                // the lines already appended.
                foreach (PropertyInfo propriedade in objeto.GetType().GetProperties())
                {
                    sb.AppendLine(string.Format("---- {0} = {1}", propriedade.Name, propriedade.GetValue(objeto)));
                }

                sb.AppendLine(string.Empty);
                sb.AppendLine("-----------------------------------------------");
                sb.AppendLine(string.Empty);

            }
            catch (Exception ex)
            {
                sb.AppendLine("-----------------------------------------------");
                sb.AppendLine(string.Format("Exception => {0}", ex.Message));
                sb.AppendLine("-----------------------------------------------");
                sb.AppendLine(string.Empty);
                CaixaMensagem.Erro(ex.Message);
            }

            finally
            {
                // This runs on success and failure alike, so a partial dump plus the exception
                // block is still handed on. A null objeto fails at GetType, leaving only the
                // opening separator lines and the exception block.
                string mensagemDebug = sb.ToString();
                mensagemDebug.ExibirMensagemConsole();
            }
        }

        static public void ExibirMensagemConsole(this string mensagem) { }
        static public void ExibirErroConsole(this string erro) { }
    }
}
