// Stand-in for ComponentOne's C1InputPanel (an outside UI library that can't be had here):
// the panel is a WinForms panel that lays out its Items (WinForms labels, text boxes and buttons)
// in rows from top to bottom and binds them to its DataSource/DataMember through a CurrencyManager.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1InputPanel
{
    /// <summary>Where the row of an input item ends.</summary>
    public enum BreakType
    {
        /// <summary>The next item follows on the same row.</summary>
        None,
        /// <summary>The next item starts a new row.</summary>
        Row,
    }

    /// <summary>What every item of a C1InputPanel offers the panel.</summary>
    public interface IInputComponent
    {
        /// <summary>Whether the next item starts a new row.</summary>
        BreakType Break { get; set; }

        /// <summary>The item takes the whole width of the panel.</summary>
        bool FullRow { get; }

        /// <summary>Binds the item to the panel's data (a null source unbinds it).</summary>
        void Bind(object dataSource, string dataMember);
    }

    /// <summary>The items of a C1InputPanel, in the order they are laid out.</summary>
    public class InputComponentCollection : Collection<Control>
    {
        private readonly C1InputPanel owner;

        internal InputComponentCollection(C1InputPanel owner)
        {
            this.owner = owner;
        }

        public void AddRange(Control[] items)
        {
            foreach (Control item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, Control item)
        {
            base.InsertItem(index, item);
            owner.ItemAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            Control item = this[index];
            base.RemoveItem(index);
            owner.ItemRemoved(item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
            {
                RemoveItem(Count - 1);
            }
        }

        protected override void SetItem(int index, Control item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }

    public class C1InputPanel : Panel
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private readonly InputComponentCollection items;

        public C1InputPanel()
        {
            items = new InputComponentCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Padding = new Padding(8);
        }

        /// <summary>The items, laid out in rows from top to bottom.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InputComponentCollection Items
        {
            get { return items; }
        }

        /// <summary>The list (a BindingSource, table or data set) the items show and edit.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                BindItems();
            }
        }

        /// <summary>The table or list of DataSource the items show (empty when DataSource is the list).</summary>
        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? string.Empty;
                BindItems();
            }
        }

        /// <summary>Horizontal and vertical space between items.</summary>
        [DefaultValue(6)]
        public int ItemSpacing { get; set; } = 6;

        internal void ItemAdded(Control item)
        {
            Controls.Add(item);
            IInputComponent input = item as IInputComponent;
            if (input != null && dataSource != null)
            {
                input.Bind(dataSource, dataMember);
            }
            PerformLayout();
        }

        internal void ItemRemoved(Control item)
        {
            IInputComponent input = item as IInputComponent;
            if (input != null)
            {
                input.Bind(null, null);
            }
            Controls.Remove(item);
            PerformLayout();
        }

        private void BindItems()
        {
            foreach (Control item in items)
            {
                IInputComponent input = item as IInputComponent;
                if (input != null)
                {
                    input.Bind(dataSource, dataMember);
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (items == null)
            {
                return;
            }
            int left = Padding.Left + AutoScrollPosition.X;
            int x = left;
            int y = Padding.Top + AutoScrollPosition.Y;
            int rowHeight = 0;
            int fullWidth = Math.Max(40, ClientSize.Width - Padding.Horizontal);
            foreach (Control item in items)
            {
                if (!item.Visible)
                {
                    continue;
                }
                IInputComponent input = item as IInputComponent;
                bool fullRow = input != null && input.FullRow;
                if (fullRow && x != left)
                {
                    x = left;
                    y += rowHeight + ItemSpacing;
                    rowHeight = 0;
                }
                item.Location = new Point(x, y);
                if (fullRow)
                {
                    item.Width = fullWidth;
                }
                x += item.Width + ItemSpacing;
                rowHeight = Math.Max(rowHeight, item.Height);
                if (fullRow || input == null || input.Break == BreakType.Row)
                {
                    x = left;
                    y += rowHeight + ItemSpacing;
                    rowHeight = 0;
                }
            }
        }

        /// <summary>The binding path of a column of the panel's list.</summary>
        internal static string Path(string panelMember, string itemMember)
        {
            return string.IsNullOrEmpty(panelMember) ? itemMember : panelMember + "." + itemMember;
        }
    }

    /// <summary>A bold heading over the width of the panel, underlined.</summary>
    public class InputGroupHeader : Label, IInputComponent
    {
        public InputGroupHeader()
        {
            AutoSize = false;
            Height = 24;
            Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            TextAlign = ContentAlignment.MiddleLeft;
        }

        [DefaultValue(BreakType.Row)]
        public BreakType Break { get; set; } = BreakType.Row;

        public bool FullRow
        {
            get { return true; }
        }

        public void Bind(object dataSource, string dataMember)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }
    }

    /// <summary>A horizontal line over the width of the panel.</summary>
    public class InputSeparator : Label, IInputComponent
    {
        public InputSeparator()
        {
            AutoSize = false;
            Height = 6;
        }

        [DefaultValue(BreakType.Row)]
        public BreakType Break { get; set; } = BreakType.Row;

        public bool FullRow
        {
            get { return true; }
        }

        public void Bind(object dataSource, string dataMember)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, Height / 2 + 1, Width, Height / 2 + 1);
        }
    }

    /// <summary>A caption; the item after it stands on the same row.</summary>
    public class InputLabel : Label, IInputComponent
    {
        public InputLabel()
        {
            AutoSize = false;
            Size = new Size(130, 22);
            TextAlign = ContentAlignment.MiddleLeft;
        }

        [DefaultValue(BreakType.None)]
        public BreakType Break { get; set; } = BreakType.None;

        public bool FullRow
        {
            get { return false; }
        }

        public void Bind(object dataSource, string dataMember)
        {
        }
    }

    /// <summary>A text box bound to the column DataMember of the panel's list.</summary>
    public class InputTextBox : TextBox, IInputComponent
    {
        public InputTextBox()
        {
            Width = 260;
        }

        private object panelSource;
        private string panelMember;
        private string dataMember;

        /// <summary>The column of the panel's list the box shows and edits.</summary>
        [DefaultValue(null)]
        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value;
                Bind(panelSource, panelMember);
            }
        }

        [DefaultValue(BreakType.Row)]
        public BreakType Break { get; set; } = BreakType.Row;

        public bool FullRow
        {
            get { return false; }
        }

        public void Bind(object dataSource, string dataMember)
        {
            panelSource = dataSource;
            panelMember = dataMember;
            DataBindings.Clear();
            if (dataSource != null && !string.IsNullOrEmpty(DataMember))
            {
                DataBindings.Add(new Binding("Text", dataSource, C1InputPanel.Path(dataMember, DataMember), true,
                    DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            }
        }
    }

    /// <summary>A box for a number, bound to the column DataMember of the panel's list.</summary>
    public class InputNumericBox : InputTextBox
    {
        public InputNumericBox()
        {
            Width = 100;
            TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>The number shown (0 when the box is empty or holds no number).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text, out value) ? value : 0m;
            }
            set { Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>A push button among the items.</summary>
    public class InputButton : Button, IInputComponent
    {
        public InputButton()
        {
            Size = new Size(150, 26);
        }

        [DefaultValue(BreakType.Row)]
        public BreakType Break { get; set; } = BreakType.Row;

        public bool FullRow
        {
            get { return false; }
        }

        public void Bind(object dataSource, string dataMember)
        {
        }
    }
}
