/*
 * Lets the user list, add, edit and delete rows of a User table through a typed DataSet and its
 * table adapter. An input panel and a read-only grid are both bound to one BindingSource, so the
 * current row is shared between them. The form switches between browse and edit mode through
 * EnableDisableButtonOnEditMode, which the load and button handlers call once they have acted.
 * Duplicate checks compare the entered name and login with lists rebuilt from the saved rows after
 * load, delete and save. The admin row, as Users.AdminRow picks it, cannot be deleted, and its
 * login name stays read-only.
 */
using System ;
using System . Collections ;
using System . Collections . Generic ;
using System . Collections . Specialized ;
using System . ComponentModel ;
using System . Data ;
using System . Drawing ;
using System . IO ;
using System . Text ;
using System . Windows . Forms ;
using C1 . Win . C1Input ;
using C1 . Win . C1InputPanel ;
using C1 . Win . C1Ribbon ;
using C1 . Win . C1TrueDBGrid ;
using System . Diagnostics ;
using System . Threading ;
#region CS0219
#pragma warning disable 219
#endregion
namespace CaptureITProApplication
{
public class UserMgmtForm : C1RibbonForm
    {
    //---------------------------------
    // Private global variables
    //---------------------------------
    private StringCollection userIDs;
    /// <summary>
    /// friendlyNames, userIDs and userPwds are parallel lists, with index i in each taken from the
    /// same saved user in SavedUsers order. userIDs holds the LoginName column, not the numeric
    /// UserID.
    /// </summary>
    private StringCollection friendlyNames;
    private StringCollection userPwds;
    public const string AppDBPath = @"C:\ColpoITPro2DB";

    private System.ComponentModel.IContainer components;
    private System . Windows . Forms . SplitContainer splitContainer1;
    private System . Windows . Forms . Panel panel1;
    private capitpromasterDataSet2 capitpromasterDataSet2;
    private System . Windows . Forms . BindingSource userBindingSource;
    private CaptureITProApplication . capitpromasterDataSet2TableAdapters . UserTableAdapter userTableAdapter;
    private C1 . Win . C1Input . C1Button c1ButtonSaveUser;
    private C1 . Win . C1Input . C1Button c1ButtonEditUser;
    private C1 . Win . C1Input . C1Button c1ButtonAddUser;
    private C1 . Win . C1Input . C1Button c1ButtonCancelUser;
    private C1 . Win . C1Input . C1Button c1ButtonDeleteUser;
    private C1 . Win . C1InputPanel . C1InputPanel c1InputPanel1;
    private C1 . Win . C1InputPanel . InputGroupHeader hdrUser;
    private C1 . Win . C1InputPanel . InputDataNavigator navUser;
    private C1 . Win . C1InputPanel . InputSeparator sepLine;
    private C1 . Win . C1InputPanel . InputLabel lblUserID;
    private C1 . Win . C1InputPanel . InputNumericBox numUserID;
    private C1 . Win . C1InputPanel . InputLabel lblFriendlyName;
    private C1 . Win . C1InputPanel . InputTextBox txtFriendlyName;
    private C1 . Win . C1InputPanel . InputLabel lblLoginName;
    private C1 . Win . C1InputPanel . InputTextBox txtLoginName;
    private C1 . Win . C1InputPanel . InputLabel lblLoginPwd;
    private C1 . Win . C1InputPanel . InputTextBox txtLoginPwd;
    private C1 . Win . C1TrueDBGrid . C1TrueDBGrid c1TrueDBGrid1;
    private System . Windows . Forms . DataGridViewTextBoxColumn userIDGridColumn;
    private System . Windows . Forms . DataGridViewTextBoxColumn friendlyNameGridColumn;
    private System . Windows . Forms . DataGridViewTextBoxColumn loginNameGridColumn;

    // true while a user is added or edited (Save and Cancel end it)
    private bool editMode;
    // true while the user being edited is a new one
    private bool addingUser;

    //--------------------------------------------
    // UserMgmtForm(): Constructor for this class
    //--------------------------------------------
    public UserMgmtForm()
        {
            userIDs = new StringCollection (  );
            friendlyNames = new StringCollection (  );
            userPwds = new StringCollection (  );

            InitializeComponent (  );
        }

    //---------------------------------------------
    // EnableDisableButtonOnEditMode():
    //---------------------------------------------
    public void EnableDisableButtonOnEditMode (
        bool editmode )
        {
            // editMode is stored first because CheckAndDisableAdminEdit, called at the end, reads
            // it.
            editMode = editmode;
            // Edit and Delete need a current row, so with an empty table they stay disabled even
            // in browse mode.
            bool haveUser = CurrentUser ( ) != null;
            c1ButtonAddUser.Enabled = !editmode;
            c1ButtonEditUser.Enabled = !editmode && haveUser;
            c1ButtonDeleteUser.Enabled = !editmode && haveUser;
            c1ButtonSaveUser.Enabled = editmode;
            c1ButtonCancelUser.Enabled = editmode;
            navUser.Enabled = !editmode;
            // The navigator and grid are locked while editing, so the position cannot move off the
            // edited row until Save or Cancel. The login box is left to CheckAndDisableAdminEdit
            // because its state depends on which row is shown.
            c1TrueDBGrid1.Enabled = !editmode;
            txtFriendlyName.ReadOnly = !editmode;
            txtLoginPwd.ReadOnly = !editmode;
            CheckAndDisableAdminEdit ( );
        } // EnableDisableButtonOnEditMode()

    //---------------------------------------------
    // GetUpdatedUsersList(): 
    //---------------------------------------------
    private void GetUpdatedUsersList (
        )
        {
            // The lists are rebuilt from scratch. Field reads the original value of a modified
            // row, so pending edits never appear in them.
            userIDs.Clear ( );
            friendlyNames.Clear ( );
            userPwds.Clear ( );
            foreach ( capitpromasterDataSet2 . UserRow user in SavedUsers ( ) )
                {
                userIDs.Add ( Field ( user , "LoginName" ) );
                friendlyNames.Add ( Field ( user , "FriendlyName" ) );
                userPwds.Add ( Field ( user , "LoginPwd" ) );
                }
        }   // GetUpdatedUsersList(..)

    //---------------------------------------------
    // UserMgmtForm_Load(): Form Load method
    //---------------------------------------------
    private void UserMgmtForm_Load(
        object sender ,
        System.EventArgs e )
        {
            // ClearBeforeFill is set, so Fill replaces the rows instead of appending. An empty
            // table only shows the error, and the form still opens with Add enabled.
            this.userTableAdapter.Fill ( this.capitpromasterDataSet2.User );
            if ( this.capitpromasterDataSet2.User.Count == 0 )
                {
                MessageBox.Show ( this , Properties.Resources.UserMgmtForm_NoUsersMsg , this.Text ,
                    MessageBoxButtons.OK , MessageBoxIcon.Error );
                }
            GetUpdatedUsersList ( );
            EnableDisableButtonOnEditMode ( false );
        } // UserMgmtForm_Load(..)

    //---------------------------------------
    // c1ButtonAddUser_Click()
    //---------------------------------------
    private void c1ButtonAddUser_Click(
        object sender ,
        EventArgs e )
        {
            // The admin is looked up among saved rows. AddNew makes the new row current, so the
            // bound panel shows it.
            capitpromasterDataSet2 . UserRow admin = AdminUser ( );
            DataRowView newUser = ( DataRowView ) this.userBindingSource.AddNew ( );
            if ( admin != null )
                {
                // a new user starts with the report profile of the admin
                foreach ( DataColumn column in this.capitpromasterDataSet2.User.Columns )
                    {
                    // Every column that Users.IsLoginColumn rejects is copied from the admin. The
                    // others keep the new row's defaults, and without an admin every column does.
                    if ( !Users.IsLoginColumn ( column.ColumnName ) )
                        {
                        newUser [ column.ColumnName ] = admin [ column ];
                        }
                    }
                }
            // addingUser tells the duplicate check that no saved row is the one being edited.
            addingUser = true;
            EnableDisableButtonOnEditMode ( true );
            txtFriendlyName.Focus ( );
        } // c1ButtonAddUser_Click(..)

    //--------------------------------------------
    // c1ButtonEditUser_Click()
    //--------------------------------------------
    private void c1ButtonEditUser_Click(
        object sender ,
        System.EventArgs e )
        {
            if ( CurrentUser ( ) == null )
                {
                return;
                }
            // Editing an existing row makes the duplicate check skip that row, so keeping its own
            // name and login is allowed.
            addingUser = false;
            EnableDisableButtonOnEditMode ( true );
            txtFriendlyName.Focus ( );
        } // c1ButtonEditUser_Click(..)

    //--------------------------------------------
    // c1ButtonDeleteUser_Click()
    //---------------------------------------------
    private void c1ButtonDeleteUser_Click(
        object sender ,
        System.EventArgs e )
        {
            capitpromasterDataSet2 . UserRow user = CurrentUser ( );
            if ( user == null )
                {
                return;
                }
            // The rows are compared by reference. Both come from the same table, so only the
            // admin's own row matches.
            if ( user == AdminUser ( ) )
                {
                MessageBox.Show ( this , Properties.Resources.UserMgmtForm_CantDeleteAdmin , Properties.Resources.UserMgmtForm_DeleteUser ,
                    MessageBoxButtons.OK , MessageBoxIcon.Warning );
                return;
                }
            if ( MessageBox.Show ( this , Properties.Resources.UserMgmtForm_DeleteUserConfirm , Properties.Resources.UserMgmtForm_DeleteUser ,
                    MessageBoxButtons.YesNo , MessageBoxIcon.Question ) != DialogResult.Yes )
                {
                return;
                }
            // RemoveCurrent marks the row Deleted, and Update sends that deletion to the database
            // before the lists are rebuilt from what remains.
            this.userBindingSource.RemoveCurrent ( );
            this.userTableAdapter.Update ( this.capitpromasterDataSet2.User );
            GetUpdatedUsersList ( );
            EnableDisableButtonOnEditMode ( false );
        } // c1ButtonDeleteUser_Click(..)

    //-------------------------------------------------
    // ValidateUserData(): Method
    //-------------------------------------------------
    private bool ValidateUserData(
        InputTextBox textField )
        {
            // Text made only of spaces counts as empty.
            if ( textField.Text.Trim ( ).Length > 0 )
                {
                return true;
                }
            string message;
            if ( textField == txtFriendlyName )
                {
                message = Properties.Resources.UserMgmtForm_NameEmptyError;
                }
            else if ( textField == txtLoginName )
                {
                message = Properties.Resources.UserMgmtForm_LoginEmptyError;
                }
            else
                {
                // Any box other than the name and login boxes is treated as the password box.
                message = Properties.Resources.UserMgmtForm_PasswordEmptyError;
                }
            MessageBox.Show ( this , message , this.Text , MessageBoxButtons.OK , MessageBoxIcon.Warning );
            textField.Focus ( );
            return false;
        } // ValidateUserData(..)

    //-------------------------------------------------
    // CheckAllUserControlsBeforeSave()
    //-------------------------------------------------
    private bool CheckAllUserControlsBeforeSave (
        )
        {
            // The checks short-circuit, so only the first empty field is reported and focused.
            if ( !ValidateUserData ( txtFriendlyName ) || !ValidateUserData ( txtLoginName ) || !ValidateUserData ( txtLoginPwd ) )
                {
                return false;
                }
            // the saved users but the one being edited
            int own = addingUser ? -1 : SavedUsers ( ).IndexOf ( CurrentUser ( ) );
            string name = txtFriendlyName.Text.Trim ( );
            string login = txtLoginName.Text.Trim ( );
            bool nameTaken = false;
            bool idTaken = false;
            for ( int i = 0 ; i < userIDs.Count ; i++ )
                {
                if ( i == own )
                    {
                    continue;
                    }
                // Both sides are trimmed and compared case-insensitively, so a stored " Bob" takes
                // the name "bob".
                nameTaken |= string.Equals ( friendlyNames [ i ].Trim ( ) , name , StringComparison.OrdinalIgnoreCase );
                idTaken |= string.Equals ( userIDs [ i ].Trim ( ) , login , StringComparison.OrdinalIgnoreCase );
                }
            string message = null;
            // Only one message shows, chosen in this order: a taken login equal to
            // Users.AdminLoginName first, then both taken, then the name alone, then the login
            // alone.
            if ( idTaken && string.Equals ( login , Users.AdminLoginName , StringComparison.OrdinalIgnoreCase ) )
                {
                message = Properties.Resources.UserMgmtForm_DuplicateAdminError;
                }
            else if ( nameTaken && idTaken )
                {
                message = Properties.Resources.UserMgmtForm_DuplicateNameOrIDError;
                }
            else if ( nameTaken )
                {
                message = Properties.Resources.UserMgmtForm_DuplicateNameError;
                }
            else if ( idTaken )
                {
                message = Properties.Resources.UserMgmtForm_DuplicateUserIDError;
                }
            if ( message != null )
                {
                MessageBox.Show ( this , message , this.Text , MessageBoxButtons.OK , MessageBoxIcon.Warning );
                ( nameTaken ? txtFriendlyName : txtLoginName ).Focus ( );
                return false;
                }
            return true;
        } // CheckAllUserControlsBeforeSave()

    //----------------------------------------
    // CheckAndDisableAdminEdit(): method
    //-----------------------------------------
    private void CheckAndDisableAdminEdit (
        )
        {
            // the admin keeps its login name: it is what makes it the admin
            capitpromasterDataSet2 . UserRow user = CurrentUser ( );
            // A null row or a new row is never the admin, because AdminUser searches saved rows
            // only.
            bool admin = user != null && user == AdminUser ( );
            // The login is editable only in edit mode on a non-admin row, which includes a new
            // user.
            txtLoginName.ReadOnly = !editMode || admin;
        } // CheckAndDisableAdminEdit()

    //----------------------------------------
    // CurrentUser(): the user row shown
    //-----------------------------------------
    private capitpromasterDataSet2 . UserRow CurrentUser (
        )
        {
            // Position is -1 when the list is empty, and the range check returns null rather than
            // indexing out of bounds.
            int position = this.userBindingSource.Position;
            if ( position < 0 || position >= this.userBindingSource.Count )
                {
                return null;
                }
            DataRowView view = this.userBindingSource [ position ] as DataRowView;
            return view == null ? null : ( capitpromasterDataSet2 . UserRow ) view.Row;
        }

    //----------------------------------------
    // SavedUsers(): the users of the table, in its order, that are not deleted
    //-----------------------------------------
    private List<capitpromasterDataSet2 . UserRow> SavedUsers (
        )
        {
            List<capitpromasterDataSet2 . UserRow> users = new List<capitpromasterDataSet2 . UserRow> ( );
            foreach ( capitpromasterDataSet2 . UserRow user in this.capitpromasterDataSet2.User )
                {
                // Rows in the Deleted state throw when their current values are read, so they are
                // skipped. Added rows are skipped so an unsaved user is never a duplicate
                // candidate or the admin.
                if ( user.RowState != DataRowState.Deleted && user.RowState != DataRowState.Detached &&
                     user.RowState != DataRowState.Added )
                    {
                    users.Add ( user );
                    }
                }
            return users;
        }

    //----------------------------------------
    // AdminUser(): the admin of the saved users, as Users finds it
    //-----------------------------------------
    private capitpromasterDataSet2 . UserRow AdminUser (
        )
        {
            // Users.AdminRow receives the saved rows and a selector for their stored login name.
            return Users.AdminRow ( SavedUsers ( ) , user => Field ( user , "LoginName" ) );
        }

    /// <summary>
    /// Returns a column's text as stored, not as edited: a Modified row yields its Original version
    /// and DBNull yields an empty string. If login "ann" has been changed to "anna" but not saved,
    /// this returns "ann".
    /// </summary>
    private static string Field (
        DataRow row ,
        string column )
        {
            object value = row.RowState == DataRowState.Modified ? row [ column , DataRowVersion.Original ] : row [ column ];
            return value is DBNull ? string.Empty : Convert.ToString ( value );
        }

    //--------------------------------------------
    // c1ButtonSaveUser_Click()
    //--------------------------------------------
    private void c1ButtonSaveUser_Click(
        object sender ,
        System.EventArgs e )
        {
            // Outside edit mode, or when a check fails, nothing is written and the row stays in
            // edit.
            if ( !editMode || !CheckAllUserControlsBeforeSave ( ) )
                {
                return;
                }
            string login = txtLoginName.Text.Trim ( );
            // The trimmed text is put back into the bound boxes before EndEdit commits it to the
            // row.
            txtFriendlyName.Text = txtFriendlyName.Text.Trim ( );
            txtLoginName.Text = login;
            this.userBindingSource.EndEdit ( );
            // Update writes every pending insert, change and delete of the table, not only the
            // current row.
            this.userTableAdapter.Update ( this.capitpromasterDataSet2.User );
            // read the users back, so that a new user has its ID, and show the saved one
            this.userTableAdapter.Fill ( this.capitpromasterDataSet2.User );
            foreach ( capitpromasterDataSet2 . UserRow user in this.capitpromasterDataSet2.User )
                {
                // This exact, case-sensitive match is on the trimmed login. After Fill every row
                // is Unchanged, so Field returns the new value. If no row matches, the position
                // stays where Fill left it.
                if ( Field ( user , "LoginName" ) == login )
                    {
                    // Find returns the index of the row with this UserID within the BindingSource,
                    // which may differ from the table's order.
                    this.userBindingSource.Position = this.userBindingSource.Find ( "UserID" , user.UserID );
                    break;
                    }
                }
            addingUser = false;
            GetUpdatedUsersList ( );
            EnableDisableButtonOnEditMode ( false );
        } // c1ButtonSaveUser_Click(..)

    //------------------------------------------------
    // c1ButtonCancelUser_Click()
    //------------------------------------------------
    private void c1ButtonCancelUser_Click(
        object sender ,
        System.EventArgs e )
        {
            this.userBindingSource.CancelEdit ( );
            // RejectChanges returns every row of the table to its original values and removes an
            // added row that was never saved. Deletes already sent by Update are not brought back.
            this.capitpromasterDataSet2.User.RejectChanges ( );
            addingUser = false;
            EnableDisableButtonOnEditMode ( false );
        } // c1ButtonCancelUser_Click(..)

    //-------------------------------------------------
    // navUser_PositionChanged()
    //-------------------------------------------------
    private void navUser_PositionChanged(
        object sender ,
        System.EventArgs e )
        {
            // When the navigator moves to another row, the login box's read-only state is updated
            // to match it.
            CheckAndDisableAdminEdit ( );
        } // navUser_PositionChanged(..)

    //------------------------------------------
    // Dispose(): method
    //------------------------------------------
    protected override void Dispose(
        bool disposing )
        {
            // Disposing the container also disposes the BindingSource that InitializeComponent
            // created in it.
            if ( disposing && ( components != null ) )
                {
                components.Dispose ( );
                }
            base.Dispose ( disposing );
        } // Dispose(): method

    //-----------------------------------------
    // InitializeComponent()
    //-----------------------------------------
    private void InitializeComponent(
        )
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.capitpromasterDataSet2 = new CaptureITProApplication.capitpromasterDataSet2();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userTableAdapter = new CaptureITProApplication.capitpromasterDataSet2TableAdapters.UserTableAdapter();
            this.c1ButtonSaveUser = new C1.Win.C1Input.C1Button();
            this.c1ButtonEditUser = new C1.Win.C1Input.C1Button();
            this.c1ButtonAddUser = new C1.Win.C1Input.C1Button();
            this.c1ButtonCancelUser = new C1.Win.C1Input.C1Button();
            this.c1ButtonDeleteUser = new C1.Win.C1Input.C1Button();
            this.c1InputPanel1 = new C1.Win.C1InputPanel.C1InputPanel();
            this.hdrUser = new C1.Win.C1InputPanel.InputGroupHeader();
            this.navUser = new C1.Win.C1InputPanel.InputDataNavigator();
            this.sepLine = new C1.Win.C1InputPanel.InputSeparator();
            this.lblUserID = new C1.Win.C1InputPanel.InputLabel();
            this.numUserID = new C1.Win.C1InputPanel.InputNumericBox();
            this.lblFriendlyName = new C1.Win.C1InputPanel.InputLabel();
            this.txtFriendlyName = new C1.Win.C1InputPanel.InputTextBox();
            this.lblLoginName = new C1.Win.C1InputPanel.InputLabel();
            this.txtLoginName = new C1.Win.C1InputPanel.InputTextBox();
            this.lblLoginPwd = new C1.Win.C1InputPanel.InputLabel();
            this.txtLoginPwd = new C1.Win.C1InputPanel.InputTextBox();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.userIDGridColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.friendlyNameGridColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loginNameGridColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.capitpromasterDataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.c1InputPanel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.c1TrueDBGrid1);
            this.splitContainer1.Size = new System.Drawing.Size(784, 401);
            this.splitContainer1.SplitterDistance = 430;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.c1ButtonAddUser);
            this.panel1.Controls.Add(this.c1ButtonEditUser);
            this.panel1.Controls.Add(this.c1ButtonDeleteUser);
            this.panel1.Controls.Add(this.c1ButtonSaveUser);
            this.panel1.Controls.Add(this.c1ButtonCancelUser);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 44);
            this.panel1.TabIndex = 1;
            // 
            // capitpromasterDataSet2
            // 
            this.capitpromasterDataSet2.DataSetName = "capitpromasterDataSet2";
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataMember = "User";
            this.userBindingSource.DataSource = this.capitpromasterDataSet2;
            // 
            // userTableAdapter
            // 
            this.userTableAdapter.ClearBeforeFill = true;
            // 
            // c1ButtonAddUser
            // 
            this.c1ButtonAddUser.Location = new System.Drawing.Point(8, 9);
            this.c1ButtonAddUser.Name = "c1ButtonAddUser";
            this.c1ButtonAddUser.Size = new System.Drawing.Size(76, 26);
            this.c1ButtonAddUser.TabIndex = 0;
            this.c1ButtonAddUser.Text = "Add";
            this.c1ButtonAddUser.Click += new System.EventHandler(this.c1ButtonAddUser_Click);
            // 
            // c1ButtonEditUser
            // 
            this.c1ButtonEditUser.Location = new System.Drawing.Point(90, 9);
            this.c1ButtonEditUser.Name = "c1ButtonEditUser";
            this.c1ButtonEditUser.Size = new System.Drawing.Size(76, 26);
            this.c1ButtonEditUser.TabIndex = 1;
            this.c1ButtonEditUser.Text = "Edit";
            this.c1ButtonEditUser.Click += new System.EventHandler(this.c1ButtonEditUser_Click);
            // 
            // c1ButtonDeleteUser
            // 
            this.c1ButtonDeleteUser.Location = new System.Drawing.Point(172, 9);
            this.c1ButtonDeleteUser.Name = "c1ButtonDeleteUser";
            this.c1ButtonDeleteUser.Size = new System.Drawing.Size(76, 26);
            this.c1ButtonDeleteUser.TabIndex = 2;
            this.c1ButtonDeleteUser.Text = "Delete";
            this.c1ButtonDeleteUser.Click += new System.EventHandler(this.c1ButtonDeleteUser_Click);
            // 
            // c1ButtonSaveUser
            // 
            this.c1ButtonSaveUser.Location = new System.Drawing.Point(254, 9);
            this.c1ButtonSaveUser.Name = "c1ButtonSaveUser";
            this.c1ButtonSaveUser.Size = new System.Drawing.Size(76, 26);
            this.c1ButtonSaveUser.TabIndex = 3;
            this.c1ButtonSaveUser.Text = "Save";
            this.c1ButtonSaveUser.Click += new System.EventHandler(this.c1ButtonSaveUser_Click);
            // 
            // c1ButtonCancelUser
            // 
            this.c1ButtonCancelUser.Location = new System.Drawing.Point(336, 9);
            this.c1ButtonCancelUser.Name = "c1ButtonCancelUser";
            this.c1ButtonCancelUser.Size = new System.Drawing.Size(76, 26);
            this.c1ButtonCancelUser.TabIndex = 4;
            this.c1ButtonCancelUser.Text = "Cancel";
            this.c1ButtonCancelUser.Click += new System.EventHandler(this.c1ButtonCancelUser_Click);
            // 
            // c1InputPanel1
            // 
            this.c1InputPanel1.DataSource = this.userBindingSource;
            this.c1InputPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1InputPanel1.Items.Add(this.hdrUser);
            this.c1InputPanel1.Items.Add(this.navUser);
            this.c1InputPanel1.Items.Add(this.sepLine);
            this.c1InputPanel1.Items.Add(this.lblUserID);
            this.c1InputPanel1.Items.Add(this.numUserID);
            this.c1InputPanel1.Items.Add(this.lblFriendlyName);
            this.c1InputPanel1.Items.Add(this.txtFriendlyName);
            this.c1InputPanel1.Items.Add(this.lblLoginName);
            this.c1InputPanel1.Items.Add(this.txtLoginName);
            this.c1InputPanel1.Items.Add(this.lblLoginPwd);
            this.c1InputPanel1.Items.Add(this.txtLoginPwd);
            this.c1InputPanel1.Name = "c1InputPanel1";
            this.c1InputPanel1.Size = new System.Drawing.Size(430, 357);
            this.c1InputPanel1.TabIndex = 0;
            // 
            // hdrUser
            // 
            this.hdrUser.Name = "hdrUser";
            this.hdrUser.Text = "Users";
            // 
            // navUser
            // 
            this.navUser.Name = "navUser";
            this.navUser.ShowAddButton = false;
            this.navUser.ShowDeleteButton = false;
            this.navUser.ShowListButton = false;
            this.navUser.ShowReloadButton = false;
            this.navUser.ShowSaveButton = false;
            this.navUser.PositionChanged += new System.EventHandler(this.navUser_PositionChanged);
            // 
            // sepLine
            // 
            this.sepLine.Name = "sepLine";
            // 
            // lblUserID
            // 
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Text = "User ID";
            // 
            // numUserID
            // 
            this.numUserID.DataMember = "UserID";
            this.numUserID.Name = "numUserID";
            this.numUserID.ReadOnly = true;
            // 
            // lblFriendlyName
            // 
            this.lblFriendlyName.Name = "lblFriendlyName";
            this.lblFriendlyName.Text = "User Name";
            // 
            // txtFriendlyName
            // 
            this.txtFriendlyName.DataMember = "FriendlyName";
            this.txtFriendlyName.Name = "txtFriendlyName";
            this.txtFriendlyName.ReadOnly = true;
            // 
            // lblLoginName
            // 
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Text = "Login Name";
            // 
            // txtLoginName
            // 
            this.txtLoginName.DataMember = "LoginName";
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.ReadOnly = true;
            // 
            // lblLoginPwd
            // 
            this.lblLoginPwd.Name = "lblLoginPwd";
            this.lblLoginPwd.Text = "Password";
            // 
            // txtLoginPwd
            // 
            this.txtLoginPwd.DataMember = "LoginPwd";
            this.txtLoginPwd.Name = "txtLoginPwd";
            this.txtLoginPwd.ReadOnly = true;
            this.txtLoginPwd.UseSystemPasswordChar = true;
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUserToAddRows = false;
            this.c1TrueDBGrid1.AllowUserToDeleteRows = false;
            this.c1TrueDBGrid1.AutoGenerateColumns = false;
            this.c1TrueDBGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.c1TrueDBGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userIDGridColumn,
            this.friendlyNameGridColumn,
            this.loginNameGridColumn});
            this.c1TrueDBGrid1.DataSource = this.userBindingSource;
            this.c1TrueDBGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid1.MultiSelect = false;
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.ReadOnly = true;
            this.c1TrueDBGrid1.RowHeadersVisible = false;
            this.c1TrueDBGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(350, 401);
            this.c1TrueDBGrid1.TabIndex = 0;
            // 
            // userIDGridColumn
            // 
            this.userIDGridColumn.DataPropertyName = "UserID";
            this.userIDGridColumn.FillWeight = 40F;
            this.userIDGridColumn.HeaderText = "User ID";
            this.userIDGridColumn.Name = "userIDGridColumn";
            this.userIDGridColumn.ReadOnly = true;
            // 
            // friendlyNameGridColumn
            // 
            this.friendlyNameGridColumn.DataPropertyName = "FriendlyName";
            this.friendlyNameGridColumn.HeaderText = "User Name";
            this.friendlyNameGridColumn.Name = "friendlyNameGridColumn";
            this.friendlyNameGridColumn.ReadOnly = true;
            // 
            // loginNameGridColumn
            // 
            this.loginNameGridColumn.DataPropertyName = "LoginName";
            this.loginNameGridColumn.HeaderText = "Login Name";
            this.loginNameGridColumn.Name = "loginNameGridColumn";
            this.loginNameGridColumn.ReadOnly = true;
            // 
            // UserMgmtForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 401);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(640, 320);
            this.Name = "UserMgmtForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Management";
            this.Load += new System.EventHandler(this.UserMgmtForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.capitpromasterDataSet2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        } // InitializeComponent()
    } // class UserMgmtForm
} // namespace CaptureITProApplication
