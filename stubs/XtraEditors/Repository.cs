// Stand-in written from this program's calls: editor settings objects and the lookup data helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public bool ReadOnly { get => readOnly; set { readOnly = value; Mudou?.Invoke(this, EventArgs.Empty); } }
        bool readOnly;
        internal event EventHandler Mudou;
        internal void Avisar() => Mudou?.Invoke(this, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() => Avisar();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItem
    {
        object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; Avisar(); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Columns are kept but nothing in these stubs reads them; the lookup shows DisplayMember
        /// text only, where DevExpress lists these columns in its popup.
        /// </summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView View { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItem { }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public bool IsFloatValue { get; set; } = true;
        /// <summary>
        /// MaskType is only stored; this stub applies no mask to typed text, unlike DevExpress.
        /// </summary>
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx, DateTime }
    public class MaskProperties { public MaskType MaskType { get; set; } }
}

namespace DevExpress.XtraEditors.Text
{
    internal static class Vazio { }
}

namespace DevExpress.Utils
{
    // Reads and writes a named field of a row: a DataRowView's column or an object's property.
    internal static class Campos
    {
        public static List<object> Linhas(object fonte)
        {
            if (fonte is IListSource ls) fonte = ls.GetList();
            return fonte is IEnumerable e ? e.Cast<object>().ToList() : new List<object>();
        }

        public static PropertyDescriptorCollection Propriedades(object fonte, List<object> linhas)
        {
            if (fonte is IListSource ls) fonte = ls.GetList();
            if (fonte is ITypedList tl) return tl.GetItemProperties(null);
            if (linhas.Count > 0) return TypeDescriptor.GetProperties(linhas[0]);
            var tipo = fonte?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return tipo != null ? TypeDescriptor.GetProperties(tipo.GetGenericArguments()[0]) : PropertyDescriptorCollection.Empty;
        }

        public static object Valor(object linha, string campo)
        {
            if (linha == null || string.IsNullOrEmpty(campo)) return null;
            if (linha is DataRowView drv) linha = drv.Row;
            if (linha is DataRow dr) return dr.Table.Columns.Contains(campo) ? dr[campo] : null;
            if (linha is string || linha.GetType().IsPrimitive) return campo == "Column" ? linha : null;
            return TypeDescriptor.GetProperties(linha).Find(campo, true)?.GetValue(linha);
        }

        public static void Gravar(object linha, string campo, object valor)
        {
            if (linha is DataRowView drv) linha = drv.Row;
            if (linha is DataRow dr)
            {
                var col = dr.Table.Columns[campo];
                if (col != null) dr[col] = valor == null ? DBNull.Value : Converter(valor, col.DataType);
                return;
            }
            var p = TypeDescriptor.GetProperties(linha).Find(campo, true);
            if (p != null && !p.IsReadOnly) p.SetValue(linha, Converter(valor, p.PropertyType));
        }

        public static object Converter(object valor, Type tipo)
        {
            if (valor == null || valor == DBNull.Value) return null;
            var t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (t.IsInstanceOfType(valor)) return valor;
            if (t.IsEnum) return valor is string s ? Enum.Parse(t, s) : Enum.ToObject(t, valor);
            if (valor is string txt && txt.Length == 0 && t != typeof(string)) return null;
            return Convert.ChangeType(valor, t);
        }

        public static bool Iguais(object a, object b) =>
            Equals(a, b) || (a != null && b != null && a.ToString() == b.ToString());
    }
}
