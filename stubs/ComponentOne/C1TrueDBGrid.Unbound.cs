// Stand-in for ComponentOne's C1TrueDBGrid (an outside UI library that can't be had here): the
// unbound grid. SetDataBinding() with no source makes the grid hold its own rows, with the columns
// that PropBag (the designer's column layout) names in its C1DataColumn captions; a cell is read
// and written by row and column and holds text, an unset one reads DBNull. The print and preview
// settings are kept and not used.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace C1.Win.C1TrueDBGrid
{
    public enum LineStyleEnum
    {
        None,
        Single,
        Double,
        Raised,
        Inset
    }

    public class GridLines
    {
        public Color Color { get; set; }
        public LineStyleEnum Style { get; set; }
    }

    public class PrintInfo
    {
        public enum MeasurementDeviceEnum
        {
            Screen,
            Display,
            PrinterMetrics
        }

        public int MaxRowHeight { get; set; }
        public MeasurementDeviceEnum MeasurementDevice { get; set; }
        public string MeasurementPrinterName { get; set; }
        public bool OneFormPerPage { get; set; }
        public bool OwnerDrawPageFooter { get; set; }
        public bool OwnerDrawPageHeader { get; set; }
        public string PageFooter { get; set; }
        public int PageFooterHeight { get; set; }
        public string PageHeader { get; set; }
        public int PageHeaderHeight { get; set; }
        public bool PrintHorizontalSplits { get; set; }
        public string ProgressCaption { get; set; }
        public bool RepeatColumnFooters { get; set; }
        public bool RepeatColumnHeaders { get; set; }
        public bool RepeatGridHeader { get; set; }
        public bool RepeatSplitHeaders { get; set; }
        public bool ShowOptionsDialog { get; set; }
        public bool ShowProgressForm { get; set; }
        public bool ShowSelection { get; set; }
        public bool UseGridColors { get; set; }
    }

    public class PrintPreviewWinSettings
    {
        public bool AllowSizing { get; set; }
        public string Caption { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool ToolBars { get; set; }
        public C1.Win.C1Command.UIStrings UIStrings { get; } = new C1.Win.C1Command.UIStrings();
        public double ZoomFactor { get; set; }
    }

    /// <summary>The indexes of the selected rows.</summary>
    public class SelectedRowCollection : CollectionBase
    {
        public int this[int index] => (int)List[index];

        internal void Reset(IEnumerable<int> rows)
        {
            InnerList.Clear();
            InnerList.AddRange(rows.OrderBy(r => r).ToList());
        }
    }

    public partial class C1TrueDBGrid
    {
        private readonly SelectedRowCollection selectedRows = new SelectedRowCollection();

        public List<Image> Images { get; } = new List<Image>();
        public PrintPreviewWinSettings PreviewInfo { get; } = new PrintPreviewWinSettings();
        public PrintInfo PrintInfo { get; } = new PrintInfo();
        public GridLines RowDivider { get; } = new GridLines();
        public bool UseCompatibleTextRendering { get; set; }
        /// <summary>The designer's layout; its C1DataColumn elements are the grid's columns.</summary>
        public string PropBag { get; set; }

        /// <summary>Unbound mode: the grid holds its own rows, in the columns PropBag names.</summary>
        public void SetDataBinding()
        {
            DataSource = null;
            Columns.Clear();
            AllowUserToAddRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            foreach (XElement column in XDocument.Parse(PropBag).Descendants("C1DataColumn"))
            {
                Columns.Add("Column" + Columns.Count, (string)column.Attribute("Caption"));
            }
        }

        public void AddRows(int count)
        {
            if (count > 0)
            {
                Rows.Add(count);
            }
        }

        public void Delete(int start, int count)
        {
            for (int i = Math.Min(start + count, Rows.Count) - 1; i >= start; i--)
            {
                Rows.RemoveAt(i);
            }
        }

        /// <summary>A cell's text; an unset cell reads DBNull.</summary>
        public new object this[int row, int col]
        {
            get { return base[col, row].Value ?? DBNull.Value; }
            set { base[col, row].Value = value == null || value is DBNull ? null : Convert.ToString(value); }
        }

        public new SelectedRowCollection SelectedRows
        {
            get
            {
                selectedRows.Reset(base.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                return selectedRows;
            }
        }
    }
}
