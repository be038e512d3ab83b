/*
 * Two static debug helpers: one takes any object and enumerates the public and non-public,
 * instance and static properties of its runtime type; the other takes a StringBuilder.
 */
using System.Reflection;
using System.Text;

namespace FormatterDevExpress.MODEL
{
    public static class DebugProjetoReferencia
    {
        public static void DebugObjetoPropriedadesValores(object objetoModel)
        {
            // GetType is called on the argument, so passing null throws NullReferenceException.
            foreach (PropertyInfo propertyInfo in objetoModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic))
            {
            } 
        }

        public static void DebugStringBuilderReferencia(StringBuilder stringBuilder)
        {
        }
    }
}
