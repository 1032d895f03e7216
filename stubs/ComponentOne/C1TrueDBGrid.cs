// Stand-in for ComponentOne's C1TrueDBGrid (an outside UI library that can't be had here):
// the grid is a WinForms DataGridView, bound like it through DataSource (a BindingSource or table),
// or unbound (SetDataBinding()) with rows added empty or from separated text, its cells read and
// written by row and column; the columns of its layout (PropBag) are C1DataColumn elements with
// their Caption. The print and preview settings are kept and not used.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace C1.Win.C1TrueDBGrid
{
    public partial class C1TrueDBGrid : DataGridView
    {
        private IBindingList list;
        private bool resyncPending;
        private string propBag;

        public List<Image> Images { get; } = new List<Image>();

        public PreviewInfo PreviewInfo { get; } = new PreviewInfo();

        public PrintInfo PrintInfo { get; } = new PrintInfo();

        public GridLines RowDivider { get; } = new GridLines();

        public bool UseCompatibleTextRendering { get; set; }

        public string PropBag
        {
            get { return propBag; }
            set
            {
                propBag = value;
                Columns.Clear();
                foreach (XElement column in XDocument.Parse(value).Descendants("C1DataColumn"))
                {
                    Columns.Add("Column" + ColumnCount, (string)column.Attribute("Caption"));
                }
            }
        }

        /// <summary>The indexes of the selected rows, in order.</summary>
        public new SelectedRowCollection SelectedRows
        {
            get { return new SelectedRowCollection(base.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i)); }
        }

        /// <summary>A cell's text; an unset cell reads DBNull.</summary>
        public new object this[int row, int column]
        {
            get { return Rows[row].Cells[column].Value ?? DBNull.Value; }
            set { Rows[row].Cells[column].Value = value == null || value is DBNull ? null : Convert.ToString(value); }
        }

        /// <summary>Unbound: the grid shows the rows that AddRow adds, selected whole, several at a time.</summary>
        public void SetDataBinding()
        {
            DataSource = null;
            AllowUserToAddRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = true;
        }

        public void AddRows(int count)
        {
            if (count > 0)
            {
                Rows.Add(count);
            }
        }

        /// <summary>Adds a row of the values that the separator parts.</summary>
        public void AddRow(string values, char separator)
        {
            string[] cells = values.Split(separator);
            while (ColumnCount < cells.Length)
            {
                Columns.Add("Column" + ColumnCount, string.Empty);
            }
            Rows.Add(cells);
        }

        public void Delete(int row, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Rows.RemoveAt(row);
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (list != null)
            {
                list.ListChanged -= new ListChangedEventHandler(this.list_ListChanged);
            }
            list = DataSource as IBindingList;
            if (list != null)
            {
                list.ListChanged += new ListChangedEventHandler(this.list_ListChanged);
            }
        }

        // Mono's DataGridView adds a row each time a list reports an added item, also when a DataView
        // reports the new row again as it is committed; the grid then shows a row more than the list has.
        private void list_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && !resyncPending && IsHandleCreated)
            {
                resyncPending = true;
                BeginInvoke(new MethodInvoker(this.Resync));
            }
        }

        private void Resync()
        {
            resyncPending = false;
            if (list == null || IsDisposed)
            {
                return;
            }
            int rows = Rows.Count - (AllowUserToAddRows ? 1 : 0);
            if (rows != list.Count)
            {
                BindingSource bindingSource = DataSource as BindingSource;
                if (bindingSource != null)
                {
                    bindingSource.ResetBindings(false);
                }
                else if (BindingContext != null)
                {
                    ((CurrencyManager)BindingContext[DataSource, DataMember]).Refresh();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && list != null)
            {
                list.ListChanged -= new ListChangedEventHandler(this.list_ListChanged);
                list = null;
            }
            base.Dispose(disposing);
        }
    }

    public class SelectedRowCollection : CollectionBase
    {
        public SelectedRowCollection(IEnumerable<int> rows)
        {
            foreach (int row in rows)
            {
                InnerList.Add(row);
            }
        }

        public int this[int index]
        {
            get { return (int)InnerList[index]; }
        }
    }

    public enum LineStyleEnum
    {
        None,
        Single,
        Double,
        Raised,
        Inset,
    }

    public class GridLines
    {
        public Color Color { get; set; }

        public LineStyleEnum Style { get; set; }
    }

    /// <summary>The print preview's settings, kept.</summary>
    public class PreviewInfo
    {
        public bool AllowSizing { get; set; }

        public string Caption { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public bool ToolBars { get; set; }

        public UIStrings UIStrings { get; } = new UIStrings();

        public double ZoomFactor { get; set; }
    }

    public class UIStrings
    {
        public string[] Content { get; set; }
    }

    /// <summary>The print settings, kept.</summary>
    public class PrintInfo
    {
        public enum MeasurementDeviceEnum
        {
            Screen,
            Printer,
            PrinterMetrics,
            Display,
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
}
