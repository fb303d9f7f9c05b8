namespace ReportLib
{
    public class Export
    {
        public enum Format { None, Pdf, Image, Excel }
    }

    public class Type
    {
        // Actions of the preview journal (FastReportPreview.Activity)
        public enum Value { None, Print, Pdf, Rtf, Xls, Html }
    }
}
