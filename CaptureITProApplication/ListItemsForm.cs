/*
 * Loads the lines of the text file named by CustomFileName into a multi-select list box, lets the
 * user add, edit or delete entries through a single text box, and writes the list back to that
 * file on closing when anything has changed. AddEditMode decides which buttons show and whether
 * the list or the text box can be used, and EnableDisableButtons must run after each change to it.
 * Outside add/edit mode the text box mirrors the current selection, and every change to the text
 * box is copied into CustomTextItems. The Select button, a double-click or the Enter key closes
 * the form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;
using C1.Win.C1Ribbon;
using System.Security.Principal;

namespace CaptureITProApplication
{
    public partial class ListItemsForm : C1RibbonForm
    {
        #region Class variables
        /// <summary>
        /// True while an add or edit is in progress; closing the form is refused while it is set.
        /// </summary>
        public bool AddEditMode;
        /// <summary>
        /// Set by Save and Delete; FormClosing writes the file only when this is true.
        /// </summary>
        private bool saveRequired;
        /// <summary>
        /// Filled with the same lines as the list box on load and not touched by later edits, so it
        /// holds the file as it was read.
        /// </summary>
        public StringCollection CustomSrcArray;
        public string CustomFileName;
        /// <summary>
        /// Follows textBoxItem.Text on every change; after a selection of "a" and "b" outside edit
        /// mode it holds "a, b".
        /// </summary>
        public string CustomTextItems;
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the file name; the file is not read until the Load event.
        /// </summary>
        public ListItemsForm(string fileName)
        {
            this.AddEditMode = false;
            this.CustomFileName = fileName;
            this.CustomSrcArray = new StringCollection();
            this.CustomTextItems = string.Empty;
            this.saveRequired = false;
            InitializeComponent();
        }
        #endregion Constructor

        /// <summary>
        /// In add/edit mode Add and Edit are hidden and disabled, Save and Cancel shown, the list
        /// disabled and the text box writable; otherwise the reverse. Delete and Select only toggle
        /// Enabled and stay visible.
        /// </summary>
        private void EnableDisableButtons()
        {
            try
            {
                this.c1ButtonAdd.Enabled = this.c1ButtonAdd.Visible = !this.AddEditMode;
                this.c1ButtonSave.Enabled = this.c1ButtonSave.Visible = this.AddEditMode;
                this.c1ButtonEdit.Enabled = this.c1ButtonEdit.Visible = !this.AddEditMode;
                this.c1ButtonCancel.Enabled = this.c1ButtonCancel.Visible = this.AddEditMode;
                this.c1ButtonDelete.Enabled = !this.AddEditMode;
                this.c1ButtonSelect.Enabled = !this.AddEditMode;
                this.listBox1.Enabled = !this.AddEditMode;
                this.textBoxItem.ReadOnly = !this.AddEditMode;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }
        private void LoadStringDataItemsFromFile()
        {
            try
            {
                // A missing file leaves the list empty; it is created on closing if anything was
                // saved.
                if (!File.Exists(this.CustomFileName) || this.CustomSrcArray == null)
                {
                    return;
                }

                // Only CustomSrcArray is cleared; Load is the only caller, so the list box is
                // still empty here.
                this.CustomSrcArray.Clear();
                // FileShare.None makes any other open of the file fail while it is being read.
                using (FileStream fs = new FileStream(this.CustomFileName, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        // A negative Peek means an empty file, so nothing is added.
                        if (sr.Peek() >= 0)
                        {
                            string s;
                           
                            while ((s = sr.ReadLine()) != null)
                            {
                                // Note: ListBox as .Items returns an observable object not a string array. Hence, saving data to a new array.
                                this.listBox1.Items.Add(s);
                                this.CustomSrcArray.Add(s);
                            }
                        }
                    }
                    fs.Close();
                }
                int count = this.CustomSrcArray.Count;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }
        private void WriteCustomDataToFileBeforeClosing()
        {
            try
            {
                // FileMode.Create truncates an existing file, so it ends up holding exactly the
                // current list items, one per line, deletions included.
                using (FileStream fs = new FileStream(this.CustomFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        foreach (var item in this.listBox1.Items)
                        {
                            sw.WriteLine(item.ToString());
                        }
                    }
                    fs.Close();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }

        
        private void ListItemsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Buttons are set before loading; AddEditMode starts false, so Add, Edit, Delete
                // and Select are usable.
                EnableDisableButtons();
                this.LoadStringDataItemsFromFile();
                this.listBox1.Focus();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }

        private void ListItemsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The close is cancelled, but the saveRequired check below still runs, so earlier
                // changes are written even though the form stays open.
                if (this.AddEditMode == true)
                {
                    MessageBox.Show(Properties.Resources.ListMultiItemsForm_CantCloseError, Properties.Resources.ReportPreview_ApplicationName);
                    e.Cancel = true;
                }

                // The only place the file is written.
                if (this.saveRequired)
                {
                    // This call will also include any temporary deleting items. Because, this is the only place where the master text file is written with any changes
                    this.WriteCustomDataToFileBeforeClosing();
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }

        private void c1ButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // With MultiExtended selection SelectedIndex is the first selected item; clearing
                // and reselecting it leaves just that one item, and because AddEditMode is still
                // false the SelectedIndexChanged handler copies its text into the text box. With
                // nothing selected the index is -1, the box ends up empty, and Save then adds a
                // new item.
                int selectedIndex = this.listBox1.SelectedIndex;
                this.listBox1.ClearSelected();
                this.listBox1.SelectedIndex = selectedIndex;
                this.AddEditMode = true;
                this.EnableDisableButtons();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }

        private void c1ButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode is set before ClearSelected so the SelectedIndexChanged handler returns
                // early; with no selection Save sees SelectedIndex -1 and appends.
                this.AddEditMode = true;
                this.textBoxItem.Text = "";
                this.listBox1.ClearSelected();
                this.EnableDisableButtons();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }

        private void c1ButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Typed text is discarded and the list is left unchanged.
                this.AddEditMode = false;
                this.textBoxItem.Text = "";
                this.listBox1.ClearSelected();
                this.EnableDisableButtons();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }

        private void c1ButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative index means nothing is selected.
                if (this.listBox1.SelectedIndex < 0)
                {
                    MessageBox.Show(Properties.Resources.ListMultiItemsForm_SelectAndDelete, Properties.Resources.ReportPreview_ApplicationName);
                    return;
                }

                if (MessageBox.Show(Properties.Resources.ListMultiItemsForm_DeleteConfirm, Properties.Resources.ReportPreview_ApplicationName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Removal runs from the highest selected position down so earlier removals do
                    // not shift indices still to be removed; with items 1 and 3 selected, 3 goes
                    // first, then 1.
                    for (int i = this.listBox1.SelectedIndices.Count - 1; i >= 0; i--)
                    {
                        this.listBox1.Items.RemoveAt(this.listBox1.SelectedIndices[i]);
                    }
                    this.saveRequired = true;
                }
                // Runs whether or not the deletion was confirmed.
                this.listBox1.ClearSelected();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }
        /// <summary>
        /// Closes without further checks; CustomTextItems still holds the current text box
        /// contents.
        /// </summary>
        private void c1ButtonSelect_Click(object sender, EventArgs e)
        {
                   this.Close();              
        }
        private void c1ButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Disable Add/Edit Mode
                this.AddEditMode = false;
                // The mode is reset before the empty-text check, so saving with an empty box
                // behaves like Cancel and leaves the list unchanged.
                this.EnableDisableButtons();

                // Return if no text in the editbox
                if (string.IsNullOrEmpty(this.textBoxItem.Text))
                {
                    return;
                }
                // Check if this is an edit operation
                int selectedIndex = this.listBox1.SelectedIndex;
                // The list was disabled during the edit, so this is still the item Edit selected.
                // Insert then RemoveAt replaces it in place: [a,b,c] with index 1 edited to "x"
                // becomes [a,x,b,c], then [a,x,c].
                if (selectedIndex >= 0)
                {
                    // Write new edited text in the list at the same location
                    this.listBox1.Items.Insert(selectedIndex, this.textBoxItem.Text);
                    // Delete the old text at the same location
                    this.listBox1.Items.RemoveAt(selectedIndex + 1);
                    // Set selected index & required type of change
                    this.listBox1.SelectedIndex = selectedIndex;
                }
                else
                {
                    // Add new record to being with and select it
                    int index = this.listBox1.Items.Add(this.textBoxItem.Text);
                    // Uses the index returned by Add so the new item is the one selected.
                    this.listBox1.SelectedIndex = index;
                }
                this.saveRequired = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }

        #region Selection Listbox Events

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // During add/edit, selection changes caused by ClearSelected or reselection must
                // not overwrite the text being typed.
                if (this.AddEditMode)
                {
                    return;
                }
                var selectedItems = this.listBox1.SelectedItems;
                string selText = string.Empty;
                foreach (var item in selectedItems)
                {
                    if (! String.IsNullOrEmpty(selText))
                    {
                        selText += ", ";
                    }
                    selText += item.ToString();
                }
                this.textBoxItem.Text = selText;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }
        /// <summary>
        /// Closes the form the same way as the Select button.
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }
        private void textBoxItem_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.CustomTextItems = this.textBoxItem.Text;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }
        private void listBox1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter closes the form only when at least one item is selected.
                if ((e.KeyCode == Keys.Return) && (this.listBox1.SelectedIndex != -1))
                {
                    this.Close();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + exp.StackTrace);
            }
        }
       
        #endregion
    }
}
