using System;
using System.Windows.Forms;
using System.Xml;

namespace BRALAVEX.PavementAnalysis
{
	/// <summary>
	/// Reading and writing the settings files beside the executable (PAD.pcf, the working
	/// configuration, and sPAD.pcf, the user defaults that each new project copies), shared by the
	/// configuration dialogs.
	/// </summary>
	public class ConfigurationFile
	{
		public static XmlDocument Load(string pcfDoc)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(Application.StartupPath + "\\" + pcfDoc);
			return doc;
		}

		public static void ShowError(Exception e)
		{
			MessageBox.Show("The following error occurred: " + e.Message, "Pavement Analysis Error",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Saves a dialog's edits to the working configuration and to the user defaults, then
		/// closes the dialog with OK; an error is shown and the dialog stays open.
		/// </summary>
		public static void SaveAndClose(Form dialog, Action<string> saveTo)
		{
			try
			{
				saveTo("PAD.pcf");
				saveTo("sPAD.pcf");
				dialog.DialogResult = DialogResult.OK;
			}
			catch (Exception err)
			{
				ShowError(err);
			}
		}

		/// <summary>
		/// The text of a number box as it is saved. Text that the main window cannot read as a
		/// number throws, so that the file is not saved.
		/// </summary>
		public static string Number(string text)
		{
			Convert.ToDecimal(text);
			return text;
		}

		public static void Save(XmlDocument doc, string pcfDoc)
		{
			doc.Save(Application.StartupPath + "\\" + pcfDoc);
		}

		/// <summary>
		/// Fills a grid of (text, value, default) rows from the Item nodes under the path.
		/// </summary>
		public static void FillItems(XmlDocument doc, string path, DataGridView grid)
		{
			grid.Rows.Clear();
			foreach (XmlNode n in doc.SelectNodes(path + "/Item"))
			{
				grid.Rows.Add(n.InnerText, n.Attributes.GetNamedItem("value").Value,
					n.Attributes.GetNamedItem("default").Value == "true");
			}
		}

		/// <summary>
		/// Replaces the Item nodes under the path with the grid's rows.
		/// </summary>
		public static void WriteItems(XmlDocument doc, string path, DataGridView grid)
		{
			XmlNode parent = doc.SelectSingleNode(path);
			parent.RemoveAll();
			foreach (DataGridViewRow row in grid.Rows)
			{
				if (row.IsNewRow || row.Cells[0].Value == null)
					continue;
				XmlElement item = doc.CreateElement("Item");
				item.SetAttribute("value", Number(Convert.ToString(row.Cells[1].Value)));
				item.SetAttribute("default", Convert.ToBoolean(row.Cells[2].Value) ? "true" : "false");
				item.InnerText = Convert.ToString(row.Cells[0].Value);
				parent.AppendChild(item);
			}
		}

		/// <summary>
		/// A grid with the text, value and default columns of an item list.
		/// </summary>
		public static void AddItemColumns(DataGridView grid, string valueHeader)
		{
			grid.Columns.Add("ItemText", "Name");
			grid.Columns.Add("ItemValue", valueHeader);
			grid.Columns.Add(new DataGridViewCheckBoxColumn());
			grid.Columns[0].Width = 220;
			grid.Columns[2].HeaderText = "Default";
		}
	}
}
