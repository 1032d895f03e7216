namespace CaptureITProApplication
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using C1.C1Report;
    using C1.C1Preview;
    using C1.Win.C1Ribbon;
    using C1.Win.C1Input;
    using C1.Win.C1Command;

    public partial class ReportFormColpoRTF
    {
        #region Private member variables...

        private IContainer components = null;
        internal bool BeingDisposed;
        private C1.C1Report.C1Report c1Report1;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFormColpoRTF));
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.c1Report1 = new C1.C1Report.C1Report();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.AvailablePreviewActions = ((C1.Win.C1Preview.C1PreviewActionFlags)(1937244018L));
            resources.ApplyResources(this.c1PrintPreviewControl1, "c1PrintPreviewControl1");
            this.c1PrintPreviewControl1.ImageSet = ((C1.Win.C1Preview.ImageSetEnum)(4));
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            // 
            // 
            // 
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[] {
        new C1.Win.C1Preview.ExporterOptions("C1dExportProvider", "C1.C1Preview.Export.C1dOptionsForm", true, true, true)};
            this.c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            this.c1PrintPreviewControl1.PreviewPane.PrintingLayout = true;
            this.c1PrintPreviewControl1.PreviewPane.PrintOptions.AutoPaperSource = true;
            resources.ApplyResources(this.c1PrintPreviewControl1.PreviewPane, "c1PrintPreviewControl1.PreviewPane");
            this.c1PrintPreviewControl1.PreviewPane.ToolTip.IsBalloon = true;
            this.c1PrintPreviewControl1.PreviewPane.ToolTip.ToolTipTitle = "ColpoITPro - Report";
            this.c1PrintPreviewControl1.PreviewPane.TrackMousePosition = true;
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = ((C1.Win.C1Preview.ZoomModeEnum)(0));
            this.c1PrintPreviewControl1.ToolBars.File.Open.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Open.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.Open.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Open.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.Open.Name = "btnFileOpen";
            this.c1PrintPreviewControl1.ToolBars.File.Open.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Open.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.Open.Tag = "C1PreviewActionEnum.FileOpen";
            this.c1PrintPreviewControl1.ToolBars.File.Open.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.Open.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.Open.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Open.Visible")));
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Parameters.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Parameters.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Name = "btnParameters";
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Parameters.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Tag = "C1PreviewActionEnum.Parameters";
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.Parameters.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.Parameters.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Parameters.Visible")));
            this.c1PrintPreviewControl1.ToolBars.File.Print.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Print.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.Print.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Print.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.Print.Name = "btnPrint";
            this.c1PrintPreviewControl1.ToolBars.File.Print.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Print.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.Print.Tag = "C1PreviewActionEnum.Print";
            this.c1PrintPreviewControl1.ToolBars.File.Print.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.Print.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.PrintLayout.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.PrintLayout.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Name = "btnPrintLayout";
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.PrintLayout.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Tag = "C1PreviewActionEnum.PrintLayout";
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.PrintLayout.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.PrintLayout.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.PrintLayout.Visible")));
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Stop.Image")));
            this.c1PrintPreviewControl1.ToolBars.File.Stop.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Stop.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Name = "btnStop";
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Stop.Size")));
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Tag = "C1PreviewActionEnum.Stop";
            this.c1PrintPreviewControl1.ToolBars.File.Stop.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.File.Stop.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.File.Stop.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.File.Stop.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Tag = "C1PreviewActionEnum.GoFirst";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.GoFirst.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoLast.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Name = "btnGoLast";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.Tag = "C1PreviewActionEnum.GoLast";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.GoLast.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoNext.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Name = "btnGoNext";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.Tag = "C1PreviewActionEnum.GoNext";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.GoNext.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Tag = "C1PreviewActionEnum.GoPrev";
            this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.GoPrev.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Tag = "C1PreviewActionEnum.HistoryNext";
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Tag = "C1PreviewActionEnum.HistoryPrev";
            this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Image")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Name = "btnNavigationPane";
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Size")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Tag = "C1PreviewActionEnum.NavigationPane";
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Image")));
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Name = "btnCloseSearch";
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Tag = "C1PreviewActionEnum.CloseSearch";
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.CloseSearch.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.CloseSearch.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Name = "btnMatchCase";
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.MatchCase.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Tag = "C1PreviewActionEnum.MatchCase";
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Text = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.MatchCase.Text");
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.MatchCase.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.MatchCase.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.MatchCase.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Name = "btnMatchWholeWord";
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Tag = "C1PreviewActionEnum.MatchWholeWord";
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Text = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Text");
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Name = "lblSearch";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Tag = "C1PreviewActionEnum.SearchLabel";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Text = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Text");
            this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchLabel.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchNext.Image")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Name = "btnSearchNext";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchNext.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Tag = "C1PreviewActionEnum.SearchNext";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.SearchNext.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.SearchNext.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchNext.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Image")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Name = "btnSearchPrevious";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Tag = "C1PreviewActionEnum.SearchPrevious";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchPrevious.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText.Name = "txtSearchText";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchText.Size")));
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText.Tag = "C1PreviewActionEnum.SearchText";
            this.c1PrintPreviewControl1.ToolBars.Search.SearchText.Visible = ((bool)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Search.SearchText.Visible")));
            this.c1PrintPreviewControl1.ToolBars.Text.Find.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Find.Image")));
            this.c1PrintPreviewControl1.ToolBars.Text.Find.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Find.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Text.Find.Name = "btnFind";
            this.c1PrintPreviewControl1.ToolBars.Text.Find.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Find.Size")));
            this.c1PrintPreviewControl1.ToolBars.Text.Find.Tag = "C1PreviewActionEnum.Find";
            this.c1PrintPreviewControl1.ToolBars.Text.Find.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Text.Find.ToolTipText");
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Hand.Image")));
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Hand.ImageTransparentColor")));
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.Name = "btnHandTool";
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.Size = ((System.Drawing.Size)(resources.GetObject("c1PrintPreviewControl1.ToolBars.Text.Hand.Size")));
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.Tag = "C1PreviewActionEnum.HandTool";
            this.c1PrintPreviewControl1.ToolBars.Text.Hand.ToolTipText = resources.GetString("c1PrintPreviewControl1.ToolBars.Text.Hand.ToolTipText");
            // 
            // c1Report1
            // 
            this.c1Report1.ReportDefinition = resources.GetString("c1Report1.ReportDefinition");
            this.c1Report1.ReportName = "c1Report1";
            // 
            // ReportFormColpoRTF
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c1PrintPreviewControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportFormColpoRTF";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportFormColpoRTF_FormClosing);
            this.Load += new System.EventHandler(this.ReportFormColpoRTF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
