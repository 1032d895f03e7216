/*
 * Runs as an installer custom action: after the install is committed it reads a source folder and
 * a target folder, then copies files from a TARGETPATH tree under the source into the install
 * folder and the program's database folder. The Committed handler, wired in InitializeComponent,
 * calls PerformTargetPathFilesCopy. That method copies single files, then calls the three
 * folder-copy methods in turn. Before replacing content on the database side, it renames the
 * existing folder or XML file with a timestamp suffix so earlier content is kept. Each step
 * catches its own exceptions and shows them in a message box, so a failure ends that step without
 * failing the install.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace CustomActionInstaller
{
    /// <summary>
    /// RunInstaller(true) lets install tools such as installutil find and run this installer in the
    /// assembly.
    /// </summary>
    [RunInstaller(true)]
    public class CustomActionWork : Installer
    {
        private IContainer components;

        /// <summary>The program's database folder, into which the report files and templates go.</summary>
        private static string DatabaseFolder
        {
            // The setting is read on every access. Callers append names that start with a
            // backslash, so the value is expected to have no trailing separator.
            get { return CaptureITProApplication.Properties.Settings.Default.LocalDataPath; }
        }

        public CustomActionWork()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DirectoryCopy passes false, so every copied file ends up writable even if its source was
        /// read-only.
        /// </summary>
        public static void SetFileReadAccess(string fileName, bool setReadOnly)
        {
            var fileInfo = new FileInfo(fileName);
            fileInfo.IsReadOnly = setReadOnly;
        }

        /// <summary>
        /// Each recursion level has its own try, so an error inside one subfolder stops only that
        /// subfolder's copy; its siblings and the caller carry on, and the error never reaches the
        /// caller.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            try
            {
                var dir = new DirectoryInfo(sourceDirName);
                var dirs = dir.GetDirectories();

                if (!dir.Exists)
                {
                    throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
                }

                if (!Directory.Exists(destDirName))
                {
                    Directory.CreateDirectory(destDirName);
                }

                FileInfo[] files = dir.GetFiles();

                foreach (FileInfo file in files)
                {
                    string tempPath = Path.Combine(destDirName, file.Name);
                    // Overwrite is false, so a file of the same name already in the destination
                    // throws. The catch then abandons the rest of this directory.
                    file.CopyTo(tempPath, false);
                    SetFileReadAccess(tempPath, false);
                }

                if (copySubDirs)
                {
                    foreach (DirectoryInfo subdir in dirs)
                    {
                        string tempPath = Path.Combine(destDirName, subdir.Name);
                        // The same flag is passed down, so the whole tree below is copied.
                        DirectoryCopy(subdir.FullName, tempPath, copySubDirs);
                    }
                }
            }
            catch (Exception exc)
            {
                // The caption is the exception's Source; the body holds the message followed by
                // the stack trace.
                MessageBox.Show(exc.Message + exc.StackTrace, exc.Source);
            }
        }

        /// <summary>
        /// srcPath is joined with no separator, so it must end in a backslash. If the setup has no
        /// AUTOFILLCUSTOMDATA folder, nothing is moved or copied.
        /// </summary>
        public void PerformAutoFillCustomDataFolderCopy(string srcPath, string targetPath)
        {
            try
            {
                string folderSrcPath = srcPath + "TARGETPATH\\REPORTS\\AUTOFILLCUSTOMDATA";
                string folderTargetPath = DatabaseFolder + @"\AutoFillCustomData";

                if (Directory.Exists(folderSrcPath))
                {
                    if (Directory.Exists(folderTargetPath))
                    {
                        // The invariant culture keeps the month abbreviation the same on any
                        // locale. Moving the old folder away means DirectoryCopy writes into a
                        // fresh folder, where its no-overwrite copies cannot collide. A second run
                        // within the same second makes the move throw, and the catch below handles
                        // it.
                        string folderTargetPathBak = String.Format("{0}_{1}", DatabaseFolder + "\\AutoFillCustomData", DateTime.Now.ToString("ddMMMyyyy_HHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                        Directory.Move(folderTargetPath, folderTargetPathBak);
                    }

                    // True copies subfolders as well as files.
                    DirectoryCopy(folderSrcPath, folderTargetPath, true);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + exc.StackTrace, exc.Source);
            }
        }

        /// <summary>
        /// Same rename-then-copy pattern as the AutoFillCustomData copy, applied to the
        /// CUSTOMRTFREPORTS folder with its subfolders.
        /// </summary>
        public void PerformRTFReportsCopy(string srcPath, string targetPath)
        {
            try
            {
                string folderSrcPath = srcPath + "TARGETPATH\\REPORTS\\CUSTOMRTFREPORTS";
                string folderTargetPath = DatabaseFolder + @"\CustomRTFReports";

                if (Directory.Exists(folderSrcPath))
                {
                    if (Directory.Exists(folderTargetPath))
                    {
                        string folderTargetPathBak = String.Format("{0}_{1}", DatabaseFolder + "\\CustomRTFReports", DateTime.Now.ToString("ddMMMyyyy_HHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                        Directory.Move(folderTargetPath, folderTargetPathBak);
                    }

                    DirectoryCopy(folderSrcPath, folderTargetPath, true);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + exc.StackTrace, exc.Source);
            }
        }

        public void PerformWordTemplatesFolderCopy(string srcPath, string targetPath)
        {
            try
            {
                string folderSrcPath = srcPath + "TARGETPATH\\WORDTEMPLATES";
                string folderTargetPath = DatabaseFolder + @"\WordTemplates";

                if (Directory.Exists(folderSrcPath))
                {
                    if (Directory.Exists(folderTargetPath))
                    {
                        string folderTargetPathBak = String.Format("{0}_{1}", DatabaseFolder + "\\WordTemplates", DateTime.Now.ToString("ddMMMyyyy_HHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                        Directory.Move(folderTargetPath, folderTargetPathBak);
                    }

                    // False copies only the top-level files of the setup's WORDTEMPLATES folder;
                    // its subfolders are ignored.
                    DirectoryCopy(folderSrcPath, folderTargetPath, false);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + exc.StackTrace, exc.Source);
            }
        }

        /// <summary>
        /// targetPath, like srcPath, must end in a backslash. The help files need an existing Help
        /// subfolder, because File.Copy creates no folders; if it is missing, the throw skips every
        /// later step, including the folder copies.
        /// </summary>
        public void PerformTargetPathFilesCopy(string srcPath, string targetPath)
        {
            try
            {
                string folderSrcPath = srcPath + "TARGETPATH";

                if (Directory.Exists(folderSrcPath))
                {
                    // Here targetFileName is the file read from the setup folder and
                    // sourceFileName is the destination under targetPath. Overwrite true replaces
                    // any copy already installed.
                    string targetFileName = String.Format("{0}\\CustomLogoFile", folderSrcPath);
                    string sourceFileName = String.Format("{0}CustomLogoFile", targetPath);

                    if (File.Exists(targetFileName))
                    {
                        File.Copy(targetFileName, sourceFileName, true);
                    }
                }


                // Same check and copy, repeated for the second file in the TARGETPATH root.
                if (Directory.Exists(folderSrcPath))
                {
                    string targetFileName = String.Format("{0}\\TeamViewerQS_en.exe", folderSrcPath);
                    string sourceFileName = String.Format("{0}TeamViewerQS_en.exe", targetPath);

                    if (File.Exists(targetFileName))
                    {
                        File.Copy(targetFileName, sourceFileName, true);
                    }
                }

                //Copying Help chm File
                folderSrcPath = srcPath + "TARGETPATH\\HELP";
                if (Directory.Exists(folderSrcPath))
                {
                    string targetFileName = String.Format("{0}\\Help.chm", folderSrcPath);
                    string sourceFileName = String.Format("{0}Help\\Help.chm", targetPath);

                    if (File.Exists(targetFileName))
                    {
                        File.Copy(targetFileName, sourceFileName, true);
                    }

                    targetFileName = String.Format("{0}\\User Manual.pdf", folderSrcPath);
                    sourceFileName = String.Format("{0}Help\\User Manual.pdf", targetPath);

                    if (File.Exists(targetFileName))
                    {
                        File.Copy(targetFileName, sourceFileName, true);
                    }
                }

                //Copying ITPro Reports Definition XML file to Target Path
                folderSrcPath = srcPath + "TARGETPATH\\REPORTS";
                if (Directory.Exists(folderSrcPath))
                {
                    string targetFileName = String.Format("{0}\\CaptureITProReports.xml", folderSrcPath);
                    string sourceFileName = String.Format("{0}CaptureITProReports.xml", targetPath);

                    if (File.Exists(targetFileName))
                    {
                        File.Copy(targetFileName, sourceFileName, true);
                    }

                    targetFileName = String.Format("{0}\\CPCustomReports.xml", folderSrcPath);
                    // This report file goes to the database folder's CustomReports folder rather
                    // than to targetPath.
                    sourceFileName = String.Format("{0}\\CustomReports\\CPCustomReports.xml", DatabaseFolder);

                    if (File.Exists(targetFileName))
                    {
                        if (File.Exists(sourceFileName))
                        {
                            string sourceFileNameBak = String.Format("{0}_{1}.xml", DatabaseFolder + "\\CustomReports\\CPCustomReports", DateTime.Now.ToString("ddMMMyyyy_HHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                            // The existing file is kept as CPCustomReports_<timestamp>.xml, so the
                            // copy below writes to a path that is now free.
                            File.Move(sourceFileName, sourceFileNameBak);
                        }

                        File.Copy(targetFileName, sourceFileName, true);
                    }


                    // PerformRTFReportsCopy runs afterwards and moves the whole database
                    // CustomRTFReports folder aside. The file written here therefore ends up in
                    // that timestamped folder, and the live folder receives whatever the setup's
                    // CUSTOMRTFREPORTS folder holds.
                    targetFileName = String.Format("{0}\\CustomRTFReports\\CPCustomReports.xml", folderSrcPath);
                    sourceFileName = String.Format("{0}\\CustomRTFReports\\CPCustomReports.xml", DatabaseFolder);

                    if (File.Exists(targetFileName))
                    {
                        if (File.Exists(sourceFileName))
                        {
                            string sourceFileNameBak = String.Format("{0}_{1}.xml", DatabaseFolder + "\\CustomRTFReports\\CPCustomReports", DateTime.Now.ToString("ddMMMyyyy_HHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                            File.Move(sourceFileName, sourceFileNameBak);
                        }

                        File.Copy(targetFileName, sourceFileName, true);
                    }
                }

                // These calls are reached only if every single-file copy above succeeded. Each has
                // its own try, so one failing does not stop the next.
                PerformAutoFillCustomDataFolderCopy(srcPath, targetPath);
                PerformWordTemplatesFolderCopy(srcPath, targetPath);
                PerformRTFReportsCopy(srcPath, targetPath);


            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + exc.StackTrace, exc.Source);
            }
        }

        /// <summary>
        /// Committed is raised only after the whole install has been committed, so the copies run
        /// on a finished installation. A parameter missing from the context comes back null, and a
        /// null srcPath joined with "TARGETPATH" gives a path relative to the current directory.
        /// </summary>
        private void CustomActionWork_Committed(object sender, InstallEventArgs e)
        {
            // Mono's installutil takes no parameters and sets no install context: there the two
            // folders come from the environment variables of the same names.
            string stringSrcPath = Context != null ? Context.Parameters["SOURCEDIR"] : Environment.GetEnvironmentVariable("SOURCEDIR");
            string stringTargetPath = Context != null ? Context.Parameters["TARGETDIR"] : Environment.GetEnvironmentVariable("TARGETDIR");

            PerformTargetPathFilesCopy(stringSrcPath, stringTargetPath);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it has been set.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This subscription is the only thing that connects the copy work to the install; without
        /// it, no file is copied.
        /// </summary>
        private void InitializeComponent()
        {
            this.Committed += new InstallEventHandler(this.CustomActionWork_Committed);
        }
    }
}
