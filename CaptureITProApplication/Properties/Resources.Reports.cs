namespace CaptureITProApplication.Properties {
    
    /// <summary>The report forms' strings, which no Resources.Designer.cs holds.</summary>
    internal partial class Resources {
        /// <summary>Looks up a localized string similar to Please save or cancel the item being edited before closing.</summary>
        internal static string ListMultiItemsForm_CantCloseError {
            get {
                return ResourceManager.GetString("ListMultiItemsForm_CantCloseError", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Please confirm whether to delete the selected item ?</summary>
        internal static string ListMultiItemsForm_DeleteConfirm {
            get {
                return ResourceManager.GetString("ListMultiItemsForm_DeleteConfirm", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Please select an item to delete.</summary>
        internal static string ListMultiItemsForm_SelectAndDelete {
            get {
                return ResourceManager.GetString("ListMultiItemsForm_SelectAndDelete", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to The selected file does not exist.</summary>
        internal static string ReportConfigForm_FileDoesnotExist {
            get {
                return ResourceManager.GetString("ReportConfigForm_FileDoesnotExist", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Clip</summary>
        internal static string ReportConfigForm_RefreshControls_Clip {
            get {
                return ResourceManager.GetString("ReportConfigForm_RefreshControls_Clip", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Hide</summary>
        internal static string ReportConfigForm_RefreshControls_Hide {
            get {
                return ResourceManager.GetString("ReportConfigForm_RefreshControls_Hide", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Scale</summary>
        internal static string ReportConfigForm_RefreshControls_Scale {
            get {
                return ResourceManager.GetString("ReportConfigForm_RefreshControls_Scale", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Solid Line</summary>
        internal static string ReportConfigForm_RefreshControls_Solid_Line {
            get {
                return ResourceManager.GetString("ReportConfigForm_RefreshControls_Solid_Line", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Stretch</summary>
        internal static string ReportConfigForm_RefreshControls_Stretch {
            get {
                return ResourceManager.GetString("ReportConfigForm_RefreshControls_Stretch", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Tile</summary>
        internal static string ReportConfigForm_RefreshControls_Tile {
            get {
                return ResourceManager.GetString("ReportConfigForm_RefreshControls_Tile", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Transparent</summary>
        internal static string ReportConfigForm_RefreshControls_Transparent {
            get {
                return ResourceManager.GetString("ReportConfigForm_RefreshControls_Transparent", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to Please select a valid logo file.</summary>
        internal static string ReportConfigForm_SelectValidLogoFile {
            get {
                return ResourceManager.GetString("ReportConfigForm_SelectValidLogoFile", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to The visit is archived: the report can&apos;t be saved into it.</summary>
        internal static string ReportForm_CantCreatePDFFileDueToArchived {
            get {
                return ResourceManager.GetString("ReportForm_CantCreatePDFFileDueToArchived", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to The DICOM report file could not be written.</summary>
        internal static string ReportForm_DicomFileErroe {
            get {
                return ResourceManager.GetString("ReportForm_DicomFileErroe", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to The report has more than one page: only the first page is saved as DICOM.</summary>
        internal static string ReportForm_GenerateDICOMReportFileMsg {
            get {
                return ResourceManager.GetString("ReportForm_GenerateDICOMReportFileMsg", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to The custom report has no custom texts: the images and comments report is made instead.</summary>
        internal static string ReportForm_MissingCustomReportHandler {
            get {
                return ResourceManager.GetString("ReportForm_MissingCustomReportHandler", resourceCulture);
            }
        }
        /// <summary>Looks up a localized string similar to IRIS - Pro</summary>
        internal static string ReportPreview_ApplicationName {
            get {
                return ResourceManager.GetString("ReportPreview_ApplicationName", resourceCulture);
            }
        }
    }
}
