// Stand-in for the report engine's viewer (CrystalDecisions.Windows.Forms): shows, prints and saves
// the report as plain text.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	public enum ToolPanelViewType { None, GroupTree }

	public class CrystalReportViewer : UserControl
	{
		private readonly TextBox textBox = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };

		public CrystalReportViewer()
		{
			Controls.Add(textBox);
		}

		/// <summary>A ReportDocument; rendered when the viewer is shown, so it may be filled after it is set.</summary>
		public object ReportSource { get; set; }
		/// <summary>
		/// This and the settings below are only stored; the real viewer changes its toolbar and
		/// panels with them, while this stub always shows the same text box.
		/// </summary>
		public ToolPanelViewType ToolPanelView { get; set; }
		public bool EnableToolTips { get; set; }
		public int ActiveViewIndex { get; set; }
		public string SelectionFormula { get; set; }
		public string ViewTimeSelectionFormula { get; set; }
		public bool ShowCloseButton { get; set; }
		public bool ShowGroupTreeButton { get; set; }
		public bool ShowLogo { get; set; }

		private string Rendering()
		{
			ReportDocument report = ReportSource as ReportDocument;
			return report == null ? "" : report.Render();
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible)
			{
				textBox.Text = Rendering();
				textBox.Select(0, 0);
			}
		}

		public void PrintReport()
		{
			string[] lines = Rendering().Split(new[] { "\r\n" }, StringSplitOptions.None);
			int next = 0;
			using (PrintDocument document = new PrintDocument())
			using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
			{
				document.PrintPage += (s, e) =>
				{
					float height = textBox.Font.GetHeight(e.Graphics);
					for (float y = e.MarginBounds.Top; next < lines.Length && (y == e.MarginBounds.Top || y + height <= e.MarginBounds.Bottom); y += height)
						e.Graphics.DrawString(lines[next++], textBox.Font, Brushes.Black, e.MarginBounds.Left, y);
					e.HasMorePages = next < lines.Length;
				};
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				// As a viewer does, a printing error (under Mono: no printer installed) is shown, not thrown.
				try
				{
					document.Print();
				}
				catch (InvalidPrinterException e)
				{
					MessageBox.Show(this, e.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// This stub saves plain text only, where the real viewer offers its own export formats.
		/// </summary>
		public void ExportReport()
		{
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Text (*.txt)|*.txt", DefaultExt = "txt" })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					File.WriteAllText(dialog.FileName, Rendering());
			}
		}
	}
}
