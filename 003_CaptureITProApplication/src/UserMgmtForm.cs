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
        } // EnableDisableButtonOnEditMode()

    //---------------------------------------------
    // GetUpdatedUsersList(): 
    //---------------------------------------------
    private void GetUpdatedUsersList (
        )
        {
        }   // GetUpdatedUsersList(..)

    //---------------------------------------------
    // UserMgmtForm_Load(): Form Load method
    //---------------------------------------------
    private void UserMgmtForm_Load(
        object sender ,
        System.EventArgs e )
        {
        } // UserMgmtForm_Load(..)

    //---------------------------------------
    // c1ButtonAddUser_Click()
    //---------------------------------------
    private void c1ButtonAddUser_Click(
        object sender ,
        EventArgs e )
        {
        } // c1ButtonAddUser_Click(..)

    //--------------------------------------------
    // c1ButtonEditUser_Click()
    //--------------------------------------------
    private void c1ButtonEditUser_Click(
        object sender ,
        System.EventArgs e )
        {
        } // c1ButtonEditUser_Click(..)

    //--------------------------------------------
    // c1ButtonDeleteUser_Click()
    //---------------------------------------------
    private void c1ButtonDeleteUser_Click(
        object sender ,
        System.EventArgs e )
        {
        } // c1ButtonDeleteUser_Click(..)

    //-------------------------------------------------
    // ValidateUserData(): Method
    //-------------------------------------------------
    private bool ValidateUserData(
        InputTextBox textField )
        {
            return true;
        } // ValidateUserData(..)

    //-------------------------------------------------
    // CheckAllUserControlsBeforeSave()
    //-------------------------------------------------
    private bool CheckAllUserControlsBeforeSave (
        )
        {
        return true;
        } // CheckAllUserControlsBeforeSave()

    //----------------------------------------
    // CheckAndDisableAdminEdit(): method
    //-----------------------------------------
    private void CheckAndDisableAdminEdit (
        )
        {
        } // CheckAndDisableAdminEdit()
    //--------------------------------------------
    // c1ButtonSaveUser_Click()
    //--------------------------------------------
    private void c1ButtonSaveUser_Click(
        object sender ,
        System.EventArgs e )
        {
        } // c1ButtonSaveUser_Click(..)

    //------------------------------------------------
    // c1ButtonCancelUser_Click()
    //------------------------------------------------
    private void c1ButtonCancelUser_Click(
        object sender ,
        System.EventArgs e )
        {
        } // c1ButtonCancelUser_Click(..)

    //-------------------------------------------------
    // navUser_PositionChanged()
    //-------------------------------------------------
    private void navUser_PositionChanged(
        object sender ,
        System.EventArgs e )
        {
        } // navUser_PositionChanged(..)

    //------------------------------------------
    // Dispose(): method
    //------------------------------------------
    protected override void Dispose(
        bool disposing )
        {
        } // Dispose(): method

    //-----------------------------------------
    // InitializeComponent()
    //-----------------------------------------
    private void InitializeComponent(
        )
        {
        } // InitializeComponent()
    } // class UserMgmtForm
} // namespace CaptureITProApplication
