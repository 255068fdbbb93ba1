/*
 * Runs as the template panel of a mail window. It reads the templates file at Module.filePath into
 * a table of id, title and template rows and lists the titles in row order. Insert fills the
 * placeholders of the selected template's RTF and passes the result to Module.InsertRtfText. New,
 * Edit and Delete change the table, write it back, and hand the template's id and content to the
 * module's fields before calling the matching Thread method. Synchronise is shown only while
 * Module._RegValue is false.
 */
using System;
using System.Data;
using System.DirectoryServices;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AddinExpress.OL;

namespace OutlookTemplates
{
	/// <summary>
	/// The template panel in each new mail window (FormClassName of the forms manager): lists the
	/// templates of Templates.xml and inserts, creates, edits, deletes and synchronises them.
	/// </summary>
	public class TestForm : ADXOlForm
	{
		internal ListBox listBox1;
		internal Button btnInsert;
		internal Button btnNew;
		internal Button btnEdit;
		internal Button btnDelete;
		internal Button btnSynch;
		private FlowLayoutPanel panel1;
		/// <summary>
		/// Row i of this table is item i of listBox1, because ShowTemplates rebuilds the list from
		/// the rows after every load and save.
		/// </summary>
		private DataTable templates;

		/// <summary>
		/// Directory fields of frmNewTemplate's menu and the attribute of the user's directory
		/// entry that each one names.
		/// </summary>
		private static readonly string[,] DirectoryFields = {
			{ "<full-name>", "displayName" }, { "<first-name>", "givenName" }, { "<initials>", "initials" },
			{ "<last-name>", "sn" }, { "<login-name>", "sAMAccountName" }, { "<country>", "co" },
			{ "<country-code>", "countryCode" }, { "<country-id>", "c" }, { "<city>", "l" }, { "<state>", "st" },
			{ "<postal-code>", "postalCode" }, { "<p.o.-box>", "postOfficeBox" }, { "<street-addr>", "street" },
			{ "<company>", "company" }, { "<department>", "department" }, { "<title>", "title" },
			{ "<principal>", "userPrincipalName" }, { "<employee-id>", "employeeID" }, { "<tel>", "telephoneNumber" },
			{ "<fax>", "facsimileTelephoneNumber" }, { "<home-phone>", "homePhone" }, { "<mobile>", "mobile" },
			{ "<ip-phone>", "ipPhone" }, { "<e-mail>", "mail" }, { "<home-page>", "wWWHomePage" },
			{ "<information>", "info" }, { "<description>", "description" }, { "<office-name>", "physicalDeliveryOfficeName" }
		};

		public TestForm()
		{
			InitializeComponent();
		}

		private OutlookTemplates.AddinModule Module
		{
			get { return (OutlookTemplates.AddinModule)AddinModule; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			btnSynch.Visible = !Module._RegValue;
			templates = new DataTable("Templates");
			templates.Columns.Add("id");
			templates.Columns.Add("title");
			templates.Columns.Add("template");
			// Without the file the list starts empty, and SaveTemplates writes the file the first
			// time a template is saved.
			if (File.Exists(Module.filePath))
			{
				templates.ReadXml(Module.filePath);
			}
			ShowTemplates();
		}

		private void ShowTemplates()
		{
			listBox1.Items.Clear();
			foreach (DataRow row in templates.Rows)
			{
				listBox1.Items.Add(row["title"].ToString());
			}
		}

		/// <summary>
		/// Writes the whole table back each time, then rebuilds the list so its indexes stay in
		/// step with the rows.
		/// </summary>
		private void SaveTemplates()
		{
			templates.WriteXml(Module.filePath);
			ShowTemplates();
		}

		private DataRow SelectedTemplate()
		{
			// SelectedIndex is -1 when no title is selected, so this returns null and Insert, Edit
			// and Delete then do nothing.
			return listBox1.SelectedIndex < 0 ? null : templates.Rows[listBox1.SelectedIndex];
		}

		/// <summary>
		/// Fills the standard fields from the machine and the clock and the directory fields from
		/// the current user's directory entry; a field without a value becomes empty.
		/// </summary>
		internal static string FillFields(string text)
		{
			// A single clock read, so year, month, day, date and time all come from the same
			// moment.
			DateTime now = DateTime.Now;
			// Values go into RTF, so text from the machine or the directory is escaped; year,
			// month and day are plain digits and are inserted as they are.
			text = text.Replace("<username>", RtfText(Environment.UserName));
			text = text.Replace("<computername>", RtfText(Environment.MachineName));
			text = text.Replace("<domainname>", RtfText(Environment.UserDomainName));
			text = text.Replace("<year>", now.Year.ToString());
			text = text.Replace("<month>", now.Month.ToString());
			text = text.Replace("<day>", now.Day.ToString());
			text = text.Replace("<date>", RtfText(now.ToShortDateString()));
			text = text.Replace("<time>", RtfText(now.ToShortTimeString()));
			SearchResult user = null;
			try
			{
				// Searches the default directory entry for a user whose login name matches the
				// current user. Any failure leaves user null, which turns every directory field
				// into an empty string.
				DirectorySearcher searcher = new DirectorySearcher(new DirectoryEntry());
				searcher.Filter = "(&(objectClass=user)(sAMAccountName=" + Environment.UserName + "))";
				user = searcher.FindOne();
			}
			catch
			{
			}
			for (int i = 0; i < DirectoryFields.GetLength(0); i++)
			{
				string value = "";
				if (user != null && user.Properties.Contains(DirectoryFields[i, 1]))
				{
					// Only the first value of a multi-valued attribute is used.
					value = user.Properties[DirectoryFields[i, 1]][0].ToString();
				}
				text = text.Replace(DirectoryFields[i, 0], RtfText(value));
			}
			return text;
		}

		private static string RtfText(string value)
		{
			StringBuilder text = new StringBuilder();
			foreach (char c in value)
			{
				if (c == '\\' || c == '{' || c == '}')
				{
					text.Append('\\').Append(c);
				}
				else if (c > 127)
				{
					text.Append("\\u").Append((short)c).Append('?');
				}
				else
				{
					text.Append(c);
				}
			}
			return text.ToString();
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			DataRow row = SelectedTemplate();
			if (row != null)
			{
				// Placeholders are filled only when a template is inserted, so the stored
				// templates keep them.
				Module.InsertRtfText(FillFields(row["template"].ToString()));
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			using (frmNewTemplate editor = new frmNewTemplate())
			{
				// Text the module returns becomes the new template's starting text, as plain text
				// without formatting.
				string selected = Module.GetText();
				if (selected.Length > 0)
				{
					editor.richTextBoxEx1.Text = selected;
				}
				if (editor.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				// The new GUID is the template's id in the file, and the module gets the same id
				// through _TemplateID.
				string id = Guid.NewGuid().ToString();
				templates.Rows.Add(id, editor.textBox1.Text, editor.richTextBoxEx1.Rtf);
				SaveTemplates();
				Module._TemplateID = id;
				Module._ContentHeadline = editor.textBox1.Text;
				Module._ContentText = editor.richTextBoxEx1.Rtf;
				Module.ThreadInsertTemplate();
				if (editor.checkBox1.Checked)
				{
					// A checked box also inserts the new template into the mail at once, filled
					// like Insert does.
					Module.InsertRtfText(FillFields(editor.richTextBoxEx1.Rtf));
				}
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			DataRow row = SelectedTemplate();
			if (row == null)
			{
				return;
			}
			using (frmNewTemplate editor = new frmNewTemplate())
			{
				editor.textBox1.Text = row["title"].ToString();
				// The title can't be changed here; only the template column is written back, and
				// the module gets only the id and the content.
				editor.textBox1.ReadOnly = true;
				// Mono keeps the formatting of the first run of text only when the handle exists first.
				IntPtr handle = editor.richTextBoxEx1.Handle;
				// Mono reads the \par that closes the template as one more line and would save it as one;
				// without it, the last line is saved with its \par again.
				editor.richTextBoxEx1.Rtf = Regex.Replace(row["template"].ToString(), @"\\par(\s*\}\s*)$", "$1");
				if (editor.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				row["template"] = editor.richTextBoxEx1.Rtf;
				SaveTemplates();
				Module._TemplateID = row["id"].ToString();
				Module._ContentText = editor.richTextBoxEx1.Rtf;
				Module.ThreadUpdateTemplate();
				if (editor.checkBox1.Checked)
				{
					Module.InsertRtfText(FillFields(editor.richTextBoxEx1.Rtf));
				}
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DataRow row = SelectedTemplate();
			if (row == null)
			{
				return;
			}
			// The id is read before the row is removed and is then handed to ThreadDeleteTemplate.
			string id = row["id"].ToString();
			templates.Rows.Remove(row);
			SaveTemplates();
			Module._TemplateID = id;
			Module.ThreadDeleteTemplate();
		}

		private void btnSynch_Click(object sender, EventArgs e)
		{
			Module.ThreadSynchTemplate();
		}

		/// <summary>
		/// Each 85x23 button takes 91x29 with the default 3-pixel margins. In the 190-wide panel
		/// that fits two buttons per row, so the five buttons fill three rows (87 pixels) of the
		/// panel's 95.
		/// </summary>
		private Button AddButton(string text, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.Size = new System.Drawing.Size(85, 23);
			button.Click += click;
			panel1.Controls.Add(button);
			return button;
		}

		/// <summary>
		/// listBox1 is added to Controls before panel1, so the panel docks at the bottom first and
		/// the list fills the space left above it. Double-clicking a title works like Insert.
		/// </summary>
		private void InitializeComponent()
		{
			listBox1 = new ListBox();
			panel1 = new FlowLayoutPanel();
			SuspendLayout();
			listBox1.Dock = DockStyle.Fill;
			listBox1.IntegralHeight = false;
			listBox1.Name = "listBox1";
			listBox1.DoubleClick += btnInsert_Click;
			panel1.Dock = DockStyle.Bottom;
			panel1.Height = 95;
			panel1.Name = "panel1";
			btnInsert = AddButton("Insert", btnInsert_Click);
			btnNew = AddButton("New", btnNew_Click);
			btnEdit = AddButton("Edit", btnEdit_Click);
			btnDelete = AddButton("Delete", btnDelete_Click);
			btnSynch = AddButton("Synchronise", btnSynch_Click);
			ClientSize = new System.Drawing.Size(190, 400);
			Controls.Add(listBox1);
			Controls.Add(panel1);
			Name = "TestForm";
			Text = "Templates";
			ResumeLayout(false);
		}
	}
}
