/*
 * Users: a user of the program with the report profile kept in the User table. CurrentUser is the
 * user the program runs as: the program has no login window, so it is the admin row (LoginName
 * "admin", else the first user) of the database the program has open.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    public class Users
    {
        public const string AdminLoginName = "admin";

        public int UserID;
        public string FriendlyName;
        public string LoginName;
        public string LoginPwd;

        // the report profile: each field stands for the User column of its name
        public string HospitalName;
        public string HospitalAddress;
        public string HospitalLogo;
        public string HospitalContact;
        public string ReportHeader;
        public string DeptHeader;
        public short ImageScaleType;
        public short ReportImgBorderStyle;
        public short ReportSelThumbnailSize;
        public short LeftPanelPixelPos;
        public short BottomPanelPixelPos;
        public bool UsePreprintSheet;
        public bool ThumbnailNumbering;
        public bool AutoSaveOnPreview;
        public bool RTFReporting;
        public string CurrentReportType;
        public short ReportSaveType;
        public short ReportSaveResolution;
        public string CustomVisitSummaryLabel;
        public int ReportPreviewStartX;
        public int ReportPreviewStartY;
        public int ReportPreviewWidth;
        public int ReportPreviewHeight;
        public int ReportPreviewLeftPanelPos;
        public int ReportPreviewRightPanelPos;
        public string VisitProcedure;
        public string VisitMedication;
        public int AutoSuggestMode;

        private static readonly FieldInfo[] ProfileFields = typeof(Users).GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(f => !IsLoginColumn(f.Name)).ToArray();

        private static Users currentUser;
        private static string currentDatabase;

        /// <summary>The user the program runs as, read from the open database (again when another database is opened).</summary>
        public static Users CurrentUser
        {
            get
            {
                string connectionString = Settings.Default.CaptureITProConnectionString;
                string database = new SqlCeConnection(connectionString).DataSource;
                if (currentUser == null || currentDatabase != database)
                {
                    currentUser = ReadAdminUser(connectionString);
                    currentDatabase = database;
                }
                return currentUser;
            }
        }

        /// <summary>The User table of that database.</summary>
        private static UserTableAdapter UserTable(string connectionString)
        {
            UserTableAdapter adapter = new UserTableAdapter();
            adapter.Connection = new SqlCeConnection(connectionString);
            return adapter;
        }

        /// <summary>A column of the login, not of the profile.</summary>
        public static bool IsLoginColumn(string column)
        {
            return column == "UserID" || column == "FriendlyName" || column == "LoginName" || column == "LoginPwd";
        }

        /// <summary>The admin among the users: login name "admin", else the user of the lowest UserID.</summary>
        public static capitpromasterDataSet2.UserRow AdminRow(IEnumerable<capitpromasterDataSet2.UserRow> users,
            Func<capitpromasterDataSet2.UserRow, string> loginName)
        {
            return users.OrderBy(u => string.Equals((loginName(u) ?? string.Empty).Trim(), AdminLoginName, StringComparison.OrdinalIgnoreCase) ? 0 : 1)
                .ThenBy(u => u.UserID).FirstOrDefault();
        }

        /// <summary>The admin user of that database.</summary>
        public static Users ReadAdminUser(string connectionString)
        {
            capitpromasterDataSet2.UserRow row = AdminRow(UserTable(connectionString).GetData(), u => u["LoginName"] as string);
            if (row == null)
                throw new InvalidOperationException("The database has no user.");
            Users user = new Users();
            user.UserID = row.UserID;
            user.FriendlyName = row["FriendlyName"] as string;
            user.LoginName = row["LoginName"] as string;
            user.LoginPwd = row["LoginPwd"] as string;
            foreach (FieldInfo field in ProfileFields)
            {
                if (!row.IsNull(field.Name))
                    field.SetValue(user, Convert.ChangeType(row[field.Name], field.FieldType));
            }
            return user;
        }

        /// <summary>Stores the user's profile in its row of the User table of that database.</summary>
        public void UpdateRecord(string connectionString)
        {
            UserTableAdapter adapter = UserTable(connectionString);
            capitpromasterDataSet2.UserRow row = adapter.GetData().FindByUserID(UserID);
            foreach (FieldInfo field in ProfileFields)
            {
                row[field.Name] = field.GetValue(this) ?? DBNull.Value;
            }
            adapter.Update(row);
        }
    }
}
