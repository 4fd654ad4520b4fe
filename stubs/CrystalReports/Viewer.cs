// Stand-in for the Crystal Reports Windows Forms viewer (CrystalDecisions.Windows.Forms.CrystalReportViewer).
// PrintReport's Form1 keeps it hidden and only sets its options and report source, so it draws nothing.
namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : System.Windows.Forms.Control
	{
		public int ActiveViewIndex;
		public bool DisplayGroupTree;
		public object ReportSource;
		public bool ShowCloseButton;
		public bool ShowExportButton;
		public bool ShowGroupTreeButton;
		public bool ShowPrintButton;
		public bool ShowRefreshButton;
		public bool ShowTextSearchButton;
	}
}
