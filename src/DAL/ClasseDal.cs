/*
 * Base for the Dal classes: it builds the SQLite connection string once per instance and exposes
 * it through GetStringConexaoCompleta.
 */
using FormatterDevExpress.MODEL;

namespace FormatterDevExpress.DAL
{
    public class ClasseDal
    {
        private string StringConexaoParaArquivoBdFormatter { get; set; }
        private static readonly string _nomeArquivoBancoDeDados = "BD_FORMATTER.db";
        /// <summary>
        /// Field initializers run before the constructor body, so this string already holds the
        /// application base directory and the database file name when ObterStringConexao uses it.
        /// </summary>
        private readonly string _stringConexaoGenericaSqLite = string.Format(@"Data Source = {0}\{1}", System.AppDomain.CurrentDomain.BaseDirectory, _nomeArquivoBancoDeDados);

        public ClasseDal()
        {
            StringConexaoParaArquivoBdFormatter = ObterStringConexao();

            DebugSistema.ExibirMensagemConsole(string.Format("String de Conexão = {0}", StringConexaoParaArquivoBdFormatter));
        }

        private string ObterStringConexao()
        {
            // The format string has already been filled in, so normally no {0} remains and the
            // value is returned unchanged.
            return string.Format(_stringConexaoGenericaSqLite, _nomeArquivoBancoDeDados);
        }

        public string GetStringConexaoCompleta()
        {
            return StringConexaoParaArquivoBdFormatter;
        }
    }
}

// Imported by SumarioModel; the database is reached through the Dal classes above.
namespace FormatterDevExpress.BD.Repository { }
