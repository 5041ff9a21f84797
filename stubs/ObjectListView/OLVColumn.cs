// Stand-in for the ObjectListView library's column: only the members this program uses.
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Reads one cell's value from a row object.
    /// </summary>
    public delegate object AspectGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public OLVColumn()
        {
            IsVisible = true;
            MaximumWidth = -1;
        }

        /// <summary>
        /// Name of the row's property or field shown in this column, used when AspectGetter is null.
        /// </summary>
        public string AspectName { get; set; }

        public AspectGetterDelegate AspectGetter { get; set; }

        /// <summary>
        /// Kept for the designers; cells are never edited.
        /// </summary>
        public bool IsEditable { get; set; }

        /// <summary>
        /// A column that is not visible stays out of the list's Columns and is kept only in AllColumns.
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// The user cannot drag the column narrower than this.
        /// </summary>
        public int MinimumWidth { get; set; }

        /// <summary>
        /// The user cannot drag the column wider than this; -1 sets no limit.
        /// </summary>
        public int MaximumWidth { get; set; }

        /// <summary>
        /// The cell's text as the list shows it: the value's ToString(), or empty when there is none.
        /// </summary>
        public string GetStringValue(object rowObject)
        {
            object value = GetValue(rowObject);
            return value == null ? string.Empty : value.ToString();
        }

        private object GetValue(object rowObject)
        {
            if (AspectGetter != null)
            {
                return AspectGetter(rowObject);
            }
            if (rowObject == null || string.IsNullOrEmpty(AspectName))
            {
                return null;
            }
            PropertyInfo property = rowObject.GetType().GetProperty(AspectName);
            if (property != null)
            {
                return property.GetValue(rowObject, null);
            }
            FieldInfo field = rowObject.GetType().GetField(AspectName);
            return field == null ? null : field.GetValue(rowObject);
        }
    }
}
