// Stand-in for ComponentOne's C1InputPanel data navigator (an outside UI library that can't be had here):
// a row of WinForms buttons that moves through, adds, deletes, saves and reloads the rows of the
// panel's list, and offers a list button for picking a new entry.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1InputPanel
{
    /// <summary>The buttons of an InputDataNavigator, as its ButtonClick event names them.</summary>
    public enum ButtonType
    {
        MoveFirst,
        MovePrevious,
        MoveNext,
        MoveLast,
        Add,
        Delete,
        Save,
        Reload,
        /// <summary>The list button was pressed: the user asks to pick a new entry from a list.</summary>
        ListTrue,
        /// <summary>The list button was released (right after the ListTrue click has been handled).</summary>
        ListFalse,
    }

    public class InputNavigatorClickEventArgs : EventArgs
    {
        public InputNavigatorClickEventArgs(ButtonType button)
        {
            Button = button;
        }

        /// <summary>The button that was clicked.</summary>
        public ButtonType Button { get; private set; }
    }

    public delegate void InputNavigatorClickEventHandler(object sender, InputNavigatorClickEventArgs e);

    /// <summary>
    /// Moves through the rows of the panel's list (the CurrencyManager of its DataSource). Add adds a
    /// row, Delete removes the current one, Save ends the edit and raises SaveData, Reload cancels the
    /// edit and raises ReloadData; ButtonClick is raised first for every button.
    /// </summary>
    public class InputDataNavigator : Panel, IInputComponent
    {
        private static readonly ButtonType[] Order =
        {
            ButtonType.MoveFirst, ButtonType.MovePrevious, ButtonType.MoveNext, ButtonType.MoveLast,
            ButtonType.Add, ButtonType.Delete, ButtonType.Save, ButtonType.Reload, ButtonType.ListTrue,
        };

        private readonly Button[] buttons = new Button[Order.Length];
        private readonly bool[] shown = new bool[Order.Length];
        private readonly Label positionLabel;
        private object dataSource;
        private string dataMember;
        private CurrencyManager manager;
        private IBindingList list;

        /// <summary>
        /// ComponentOne's InputDataNavigator is an InputComponent that its C1InputPanel lays out
        /// and draws itself. This stub is a WinForms Panel instead, holding one real Button per
        /// entry of Order, and each button is named "button" plus its type.
        /// </summary>
        public InputDataNavigator()
        {
            Height = 28;
            positionLabel = new Label();
            positionLabel.Name = "labelPosition";
            positionLabel.AutoSize = false;
            positionLabel.Size = new Size(56, 24);
            positionLabel.TextAlign = ContentAlignment.MiddleCenter;
            for (int i = 0; i < Order.Length; i++)
            {
                Button button = new Button();
                button.Name = "button" + Order[i];
                button.Text = Caption(Order[i]);
                button.Size = new Size(i < 4 ? 26 : 52, 24);
                shown[i] = true;
                button.Click += new EventHandler(this.button_Click);
                buttons[i] = button;
                Controls.Add(button);
            }
            Controls.Add(positionLabel);
            ArrangeButtons();
            UpdateState();
        }

        public event InputNavigatorClickEventHandler ButtonClick;

        /// <summary>Raised by the Save button after the current edit has ended.</summary>
        public event EventHandler SaveData;

        /// <summary>Raised by the Reload button after the current edit has been cancelled.</summary>
        public event EventHandler ReloadData;

        /// <summary>Raised when the current row changes.</summary>
        public event EventHandler PositionChanged;

        [DefaultValue(true)]
        public bool ShowAddButton
        {
            get { return IsShown(ButtonType.Add); }
            set { Show(ButtonType.Add, value); }
        }

        [DefaultValue(true)]
        public bool ShowDeleteButton
        {
            get { return IsShown(ButtonType.Delete); }
            set { Show(ButtonType.Delete, value); }
        }

        [DefaultValue(true)]
        public bool ShowSaveButton
        {
            get { return IsShown(ButtonType.Save); }
            set { Show(ButtonType.Save, value); }
        }

        [DefaultValue(true)]
        public bool ShowReloadButton
        {
            get { return IsShown(ButtonType.Reload); }
            set { Show(ButtonType.Reload, value); }
        }

        [DefaultValue(true)]
        public bool ShowListButton
        {
            get { return IsShown(ButtonType.ListTrue); }
            set { Show(ButtonType.ListTrue, value); }
        }

        /// <summary>The index of the current row (-1 when there is none).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Position
        {
            get { return manager == null ? -1 : manager.Position; }
            set
            {
                if (manager != null)
                {
                    manager.Position = value;
                }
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
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? string.Empty;
            Attach();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Attach();
        }

        private static string Caption(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.MoveFirst: return "|<";
                case ButtonType.MovePrevious: return "<";
                case ButtonType.MoveNext: return ">";
                case ButtonType.MoveLast: return ">|";
                case ButtonType.ListTrue: return "List...";
                default: return type.ToString();
            }
        }

        private Button ButtonOf(ButtonType type)
        {
            return buttons[Array.IndexOf(Order, type)];
        }

        private bool IsShown(ButtonType type)
        {
            return shown[Array.IndexOf(Order, type)];
        }

        private void Show(ButtonType type, bool show)
        {
            shown[Array.IndexOf(Order, type)] = show;
            ButtonOf(type).Visible = show;
            ArrangeButtons();
        }

        private void ArrangeButtons()
        {
            int x = 0;
            for (int i = 0; i < Order.Length; i++)
            {
                if (i == 2)
                {
                    positionLabel.Location = new Point(x, 2);
                    x += positionLabel.Width + 2;
                }
                if (!IsShown(Order[i]))
                {
                    continue;
                }
                buttons[i].Location = new Point(x, 2);
                x += buttons[i].Width + 2;
            }
            Width = x;
        }

        private void Attach()
        {
            CurrencyManager next = null;
            if (dataSource != null)
            {
                BindingSource bindingSource = dataSource as BindingSource;
                if (bindingSource != null && string.IsNullOrEmpty(dataMember))
                {
                    next = bindingSource.CurrencyManager;
                }
                else if (BindingContext != null)
                {
                    next = (CurrencyManager)BindingContext[dataSource, dataMember];
                }
            }
            if (next == manager)
            {
                UpdateState();
                return;
            }
            if (manager != null)
            {
                manager.PositionChanged -= new EventHandler(this.manager_PositionChanged);
                manager.ItemChanged -= new ItemChangedEventHandler(this.manager_ItemChanged);
            }
            if (list != null)
            {
                list.ListChanged -= new ListChangedEventHandler(this.list_ListChanged);
            }
            manager = next;
            list = manager == null ? null : manager.List as IBindingList;
            if (manager != null)
            {
                manager.PositionChanged += new EventHandler(this.manager_PositionChanged);
                manager.ItemChanged += new ItemChangedEventHandler(this.manager_ItemChanged);
            }
            if (list != null)
            {
                list.ListChanged += new ListChangedEventHandler(this.list_ListChanged);
            }
            UpdateState();
        }

        private void manager_PositionChanged(object sender, EventArgs e)
        {
            UpdateState();
            if (PositionChanged != null)
            {
                PositionChanged(this, EventArgs.Empty);
            }
        }

        private void manager_ItemChanged(object sender, ItemChangedEventArgs e)
        {
            UpdateState();
        }

        private void list_ListChanged(object sender, ListChangedEventArgs e)
        {
            // a row added by AddNew becomes the current one (Mono's BindingSource leaves the position)
            if (e.ListChangedType == ListChangedType.ItemAdded && manager != null && e.NewIndex >= 0 &&
                e.NewIndex < manager.Count && manager.Position != e.NewIndex)
            {
                System.Data.DataRowView row = manager.List[e.NewIndex] as System.Data.DataRowView;
                if (row != null && row.IsNew)
                {
                    manager.Position = e.NewIndex;
                }
            }
            UpdateState();
        }

        private void UpdateState()
        {
            int count = manager == null ? 0 : manager.Count;
            int position = count == 0 ? -1 : manager.Position;
            positionLabel.Text = count == 0 ? "0 / 0" : (position + 1) + " / " + count;
            ButtonOf(ButtonType.MoveFirst).Enabled = position > 0;
            ButtonOf(ButtonType.MovePrevious).Enabled = position > 0;
            ButtonOf(ButtonType.MoveNext).Enabled = position >= 0 && position < count - 1;
            ButtonOf(ButtonType.MoveLast).Enabled = position >= 0 && position < count - 1;
            ButtonOf(ButtonType.Add).Enabled = manager != null;
            ButtonOf(ButtonType.Delete).Enabled = count > 0;
            ButtonOf(ButtonType.Save).Enabled = manager != null;
            ButtonOf(ButtonType.Reload).Enabled = manager != null;
            ButtonOf(ButtonType.ListTrue).Enabled = manager != null;
        }

        private void OnButtonClick(ButtonType type)
        {
            if (ButtonClick != null)
            {
                ButtonClick(this, new InputNavigatorClickEventArgs(type));
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            ButtonType type = (ButtonType)Enum.Parse(typeof(ButtonType), ((Button)sender).Name.Substring("button".Length));
            OnButtonClick(type);
            if (manager == null)
            {
                return;
            }
            BindingSource bindingSource = dataSource as BindingSource;
            switch (type)
            {
                case ButtonType.MoveFirst:
                    manager.Position = 0;
                    break;
                case ButtonType.MovePrevious:
                    manager.Position = Math.Max(0, manager.Position - 1);
                    break;
                case ButtonType.MoveNext:
                    manager.Position = Math.Min(manager.Count - 1, manager.Position + 1);
                    break;
                case ButtonType.MoveLast:
                    manager.Position = manager.Count - 1;
                    break;
                case ButtonType.Add:
                    if (bindingSource != null)
                    {
                        bindingSource.AddNew();
                    }
                    else
                    {
                        manager.AddNew();
                    }
                    break;
                case ButtonType.Delete:
                    if (bindingSource != null && bindingSource.Count > 0)
                    {
                        bindingSource.RemoveCurrent();
                    }
                    else if (manager.Count > 0)
                    {
                        manager.RemoveAt(manager.Position);
                    }
                    break;
                case ButtonType.Save:
                    if (bindingSource != null)
                    {
                        bindingSource.EndEdit();
                    }
                    else
                    {
                        manager.EndCurrentEdit();
                    }
                    if (SaveData != null)
                    {
                        SaveData(this, EventArgs.Empty);
                    }
                    break;
                case ButtonType.Reload:
                    if (bindingSource != null)
                    {
                        bindingSource.CancelEdit();
                    }
                    else
                    {
                        manager.CancelCurrentEdit();
                    }
                    if (ReloadData != null)
                    {
                        ReloadData(this, EventArgs.Empty);
                    }
                    break;
                case ButtonType.ListTrue:
                    OnButtonClick(ButtonType.ListFalse);
                    break;
            }
            UpdateState();
        }
    }
}
