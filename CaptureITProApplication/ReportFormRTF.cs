/*
 * Provides a ribbon form that holds the inputs for one report: the parent visit interface, a clip
 * count, arrays of image paths and comments, a command, a report date and the owning preview
 * window, all taken in the constructor. The constructor also sets the defaults: save mode is Save,
 * and both the no-image and the auto-save-on-preview flags are false. Dispose releases the
 * designer component container and each bitmap collected in a list, then hands off to the base
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using C1.C1Report;   // for c1report report site
using C1.Win.C1Preview;
using C1.Win.C1Ribbon;
using VideoCaptureWindow;
using Microsoft.Office.Interop.Word;
using word = Microsoft.Office.Interop.Word;

namespace CaptureITProApplication
{
    public class ReportFormRTF : C1RibbonForm
    {
        /// <summary>
        /// Public and assigned from the constructor's parent argument, so other code can read or
        /// replace the visit interface after construction.
        /// </summary>
        public IPatientVisitDataInterface MainForm = null;
        
        int totalClipCount;
        /// <summary>
        /// The field keeps the caller's array object itself and makes no copy, so later changes to
        /// its elements by the caller show up here.
        /// </summary>
        readonly string[] imagesArray;
        readonly string[] commentsArray;
        ReportExecuteCmd reportCommand;
        ReportPreviewRTF parentPreviewWnd;
        public string ReportFileName;
        /// <summary>
        /// Holds the report date passed in by the caller, not the time the form was created.
        /// </summary>
        DateTime reportGivenDate;
        ReportSaveTypeMode reportSaveMode;
        WaitForm waitFormWnd;
        bool noImageReporting; // no image sending report
        bool autoSaveOnPreview; // auto save image file on the preview
        /// <summary>
        /// Bitmaps added to this list belong to the form and are disposed together when the form is
        /// disposed.
        /// </summary>
        private System.Collections.Generic.List<System.Drawing.Bitmap> bitmapsToDispose = new System.Collections.Generic.List<System.Drawing.Bitmap>();
        private System.ComponentModel.IContainer components;
        internal bool BeingDisposed;
        private C1.C1Report.C1Report c1Report1;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveReport;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReportFormRTF(IPatientVisitDataInterface parent, int clipCount, ref string[] imagesPath, ref string[] imageComments, ReportExecuteCmd reportCmd, DateTime repDate, ReportPreviewRTF preview)
        {
            // Runs the designer setup before any constructor argument is stored.
            InitializeComponent();// form initialization  
            
            MainForm = parent;
            totalClipCount = clipCount;
            imagesArray = imagesPath;
            commentsArray = imageComments;
            reportCommand = reportCmd;
            parentPreviewWnd = preview;
            reportGivenDate = repDate;

            // These defaults hold until other code changes them.
            reportSaveMode = ReportSaveTypeMode.Save;
            noImageReporting = false;
            autoSaveOnPreview = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReportForm_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MakeReport()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetReportHeaderFields()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCustomSSNLabel()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCustomImpressionLabel()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MakeCustomRTFReport(string reportName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MakeImagesReport()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GeneratePDFReportFile(string fileName)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateRTFReportFile(string fileName)
        {
        }

        // Generate report in JPEG image format.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateJPEGReportFile(string fileName)
        {
        }

        // Generate DICOM structured report
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateDICOMReportFile(string fileName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateNameAndSaveReport()
        {
        }

        // Save file button in the preview tool bar.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolStripButtonSaveReport_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReportFormRTF_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #region  界面生成代码
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, which is the explicit
            // Dispose path; a finalizer call skips this whole block.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                foreach (System.Drawing.Bitmap bmp in bitmapsToDispose)
                {
                    // Null entries in the list are skipped.
                    if (bmp != null)
                    {
                        bmp.Dispose();
                    }
                }
                // Clearing the list means a second Dispose call finds nothing left to release.
                bitmapsToDispose.Clear();
            }
            // The base form is disposed on both paths, whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
