namespace CaptureITProApplication
{
    partial class ListItemsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListItemsForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1ButtonSelect = new C1.Win.C1Input.C1Button();
            this.c1ButtonDelete = new C1.Win.C1Input.C1Button();
            this.textBoxItem = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.c1ButtonAdd = new C1.Win.C1Input.C1Button();
            this.c1ButtonCancel = new C1.Win.C1Input.C1Button();
            this.c1ButtonSave = new C1.Win.C1Input.C1Button();
            this.c1ButtonEdit = new C1.Win.C1Input.C1Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonEdit)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.c1ButtonSelect);
            this.panel1.Controls.Add(this.c1ButtonDelete);
            this.panel1.Controls.Add(this.textBoxItem);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.c1ButtonAdd);
            this.panel1.Controls.Add(this.c1ButtonCancel);
            this.panel1.Controls.Add(this.c1ButtonSave);
            this.panel1.Controls.Add(this.c1ButtonEdit);
            this.panel1.Name = "panel1";
            // 
            // c1ButtonSelect
            // 
            resources.ApplyResources(this.c1ButtonSelect, "c1ButtonSelect");
            this.c1ButtonSelect.Name = "c1ButtonSelect";
            this.c1ButtonSelect.UseVisualStyleBackColor = true;
            this.c1ButtonSelect.Click += new System.EventHandler(this.c1ButtonSelect_Click);
            // 
            // c1ButtonDelete
            // 
            resources.ApplyResources(this.c1ButtonDelete, "c1ButtonDelete");
            this.c1ButtonDelete.Name = "c1ButtonDelete";
            this.c1ButtonDelete.UseVisualStyleBackColor = true;
            this.c1ButtonDelete.Click += new System.EventHandler(this.c1ButtonDelete_Click);
            // 
            // textBoxItem
            // 
            resources.ApplyResources(this.textBoxItem, "textBoxItem");
            this.textBoxItem.Name = "textBoxItem";
            this.textBoxItem.TextChanged += new System.EventHandler(this.textBoxItem_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // c1ButtonAdd
            // 
            resources.ApplyResources(this.c1ButtonAdd, "c1ButtonAdd");
            this.c1ButtonAdd.Name = "c1ButtonAdd";
            this.c1ButtonAdd.UseVisualStyleBackColor = true;
            this.c1ButtonAdd.Click += new System.EventHandler(this.c1ButtonAdd_Click);
            // 
            // c1ButtonCancel
            // 
            resources.ApplyResources(this.c1ButtonCancel, "c1ButtonCancel");
            this.c1ButtonCancel.Name = "c1ButtonCancel";
            this.c1ButtonCancel.UseVisualStyleBackColor = true;
            this.c1ButtonCancel.Click += new System.EventHandler(this.c1ButtonCancel_Click);
            // 
            // c1ButtonSave
            // 
            resources.ApplyResources(this.c1ButtonSave, "c1ButtonSave");
            this.c1ButtonSave.Name = "c1ButtonSave";
            this.c1ButtonSave.UseVisualStyleBackColor = true;
            this.c1ButtonSave.Click += new System.EventHandler(this.c1ButtonSave_Click);
            // 
            // c1ButtonEdit
            // 
            resources.ApplyResources(this.c1ButtonEdit, "c1ButtonEdit");
            this.c1ButtonEdit.Name = "c1ButtonEdit";
            this.c1ButtonEdit.UseVisualStyleBackColor = true;
            this.c1ButtonEdit.Click += new System.EventHandler(this.c1ButtonEdit_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.listBox1);
            this.panel2.Name = "panel2";
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            this.listBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyUp);
            // 
            // ListItemsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListItemsForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListItemsForm_FormClosing);
            this.Load += new System.EventHandler(this.ListItemsForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ButtonEdit)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxItem;
        private System.Windows.Forms.Label label1;
        private C1.Win.C1Input.C1Button c1ButtonAdd;
        private C1.Win.C1Input.C1Button c1ButtonCancel;
        private C1.Win.C1Input.C1Button c1ButtonSave;
        private C1.Win.C1Input.C1Button c1ButtonEdit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListBox listBox1;
        private C1.Win.C1Input.C1Button c1ButtonSelect;
        private C1.Win.C1Input.C1Button c1ButtonDelete;

    }
}
