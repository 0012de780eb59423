using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace WeightSDK
{
    /// <summary>
    /// The grid used by the forms; it can be placed in a designer container.
    /// </summary>
    public class DataGridView : System.Windows.Forms.DataGridView
    {
        public DataGridView() { }

        public DataGridView(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// Sets the header, format, alignment and width of a grid's columns by their names. Each
    /// grid remembers the names that Add was given, so HideColumn can hide all the others.
    /// </summary>
    public static class DataGridViewHeaderText
    {
        static readonly ConditionalWeakTable<System.Windows.Forms.DataGridView, List<string>> named = new ConditionalWeakTable<System.Windows.Forms.DataGridView, List<string>>();

        static DataGridViewColumn Find(System.Windows.Forms.DataGridView grid, string name)
        {
            named.GetOrCreateValue(grid).Add(name);
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.DataPropertyName == name || col.Name == name) return col;
            }
            return null;
        }

        public static void Add(System.Windows.Forms.DataGridView grid, string name, string header)
        {
            var col = Find(grid, name);
            if (col != null) col.HeaderText = header;
        }

        public static void Add(System.Windows.Forms.DataGridView grid, string name, string header, DataGridViewContentAlignment alignment, int width)
        {
            Add(grid, name, header, null, alignment, width);
        }

        public static void Add(System.Windows.Forms.DataGridView grid, string name, string header, string format, DataGridViewContentAlignment alignment, int width = 0)
        {
            var col = Find(grid, name);
            if (col == null) return;
            col.HeaderText = header;
            if (format != null) col.DefaultCellStyle.Format = format;
            col.DefaultCellStyle.Alignment = alignment;
            if (width > 0) col.Width = width;
        }

        /// <summary>
        /// Hides every column of the grid whose name was not given to Add.
        /// </summary>
        public static void HideColumn(System.Windows.Forms.DataGridView grid)
        {
            var names = named.GetOrCreateValue(grid);
            foreach (DataGridViewColumn col in grid.Columns)
            {
                col.Visible = names.Contains(col.DataPropertyName) || names.Contains(col.Name);
            }
        }
    }

    /// <summary>
    /// Indicator protocols.
    /// </summary>
    public enum mode
    {
        cs = 0,
    }

    /// <summary>
    /// Reads the weight out of one indicator frame.
    /// </summary>
    public class Weight
    {
        readonly mode Mode;

        public Weight(mode m)
        {
            Mode = m;
        }

        /// <summary>
        /// The weight in the frame as a number: its sign, digits and decimal point are kept, unit
        /// letters, spaces and line ends dropped. A frame without digits reads as 0.
        /// </summary>
        public object Value(string frame)
        {
            var sb = new StringBuilder();
            foreach (char c in frame ?? string.Empty)
            {
                if (char.IsDigit(c) || c == '.' || (c == '-' && sb.Length == 0)) sb.Append(c);
            }
            decimal value;
            if (!decimal.TryParse(sb.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out value)) return 0m;
            return value;
        }
    }
}
