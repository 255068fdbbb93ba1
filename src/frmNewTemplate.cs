/*
 * Provides a dialog for writing a named template in a rich-text editor. The user types a title,
 * writes and formats the body through a toolbar, and inserts angle-bracket placeholder tokens from
 * the editor's right-click menu. The font-name and size combo boxes stay in step with the editor
 * in both directions: a selection change copies the selection's font into the combos, and picking
 * from a combo applies that font to the selection. Two buttons load or save the body as a file,
 * choosing rich or plain text from the file name's ending. OK closes the dialog only once the
 * title is at least five characters long.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OutlookTemplates
{
	public class frmNewTemplate : Form
	{
		private Button btnOK;
		private Button btnCancel;
		/// <summary>
		/// Holds the template body; every toolbar button, combo box and context-menu item acts on
		/// this control's current selection or caret.
		/// </summary>
		internal RichTextBoxEx richTextBoxEx1;
		private Label label1;
		private Label label2;
		private ContextMenuStrip mnuContent;
		private ToolStripMenuItem personalIDToolStripMenuItem;
		private ToolStripMenuItem fullNameToolStripMenuItem;
		private ToolStripMenuItem firstNameToolStripMenuItem;
		private ToolStripMenuItem initialsToolStripMenuItem;
		private ToolStripMenuItem lastNameToolStripMenuItem;
		private ToolStripMenuItem loginUserNameOnComputerToolStripMenuItem;
		private ToolStripMenuItem locationToolStripMenuItem;
		private ToolStripMenuItem countryToolStripMenuItem;
		private ToolStripMenuItem countryCodeToolStripMenuItem;
		private ToolStripMenuItem countryISONameToolStripMenuItem;
		private ToolStripMenuItem cityToolStripMenuItem;
		private ToolStripMenuItem stateToolStripMenuItem;
		private ToolStripMenuItem addressToolStripMenuItem;
		private ToolStripMenuItem postalCodeToolStripMenuItem;
		private ToolStripMenuItem postOfficeBoxToolStripMenuItem;
		private ToolStripMenuItem streetAddressToolStripMenuItem;
		private ToolStripMenuItem workToolStripMenuItem;
		private ToolStripMenuItem companyToolStripMenuItem;
		private ToolStripMenuItem departmentToolStripMenuItem;
		private ToolStripMenuItem employeeTitleToolStripMenuItem;
		private ToolStripMenuItem employeePrincipalNameToolStripMenuItem;
		private ToolStripMenuItem employeeIDToolStripMenuItem;
		private ToolStripMenuItem telephonesToolStripMenuItem;
		private ToolStripMenuItem telephoneNumberToolStripMenuItem;
		private ToolStripMenuItem faxNumberToolStripMenuItem;
		private ToolStripMenuItem homeTelToolStripMenuItem;
		private ToolStripMenuItem mobileTelephoneNumberToolStripMenuItem;
		private ToolStripMenuItem iPTelephoneNumberToolStripMenuItem;
		private ToolStripMenuItem siteEmailToolStripMenuItem;
		private ToolStripMenuItem eMailAddressToolStripMenuItem;
		private ToolStripMenuItem homePageSiteToolStripMenuItem;
		private ToolStripMenuItem otherToolStripMenuItem;
		private ToolStripMenuItem informationNotesToolStripMenuItem;
		private ToolStripMenuItem userAccountDescriptionToolStripMenuItem;
		private ToolStripMenuItem physicalDeliveryOfficeNameRoomToolStripMenuItem;
		private ToolStripMenuItem activeDirectoryFieldsToolStripMenuItem;
		internal CheckBox checkBox1;
		internal TextBox textBox1;
		private ToolStripMenuItem standardFieldsToolStripMenuItem;
		/// <summary>
		/// Only the "Computer" submenu parent, with no Click handler; the leaf that inserts
		/// "&lt;computername&gt;" is computernameToolStripMenuItem1.
		/// </summary>
		private ToolStripMenuItem computernameToolStripMenuItem;
		private ToolStripMenuItem usernameToolStripMenuItem;
		private ToolStripMenuItem computernameToolStripMenuItem1;
		private ToolStripMenuItem domainNameToolStripMenuItem;
		/// <summary>
		/// Only the "Date" submenu parent; the leaf that inserts "&lt;date&gt;" is
		/// dateToolStripMenuItem1.
		/// </summary>
		private ToolStripMenuItem dateToolStripMenuItem;
		private ToolStripMenuItem yearToolStripMenuItem;
		private ToolStripMenuItem monthToolStripMenuItem;
		private ToolStripMenuItem dayToolStripMenuItem;
		private ToolStripMenuItem dateToolStripMenuItem1;
		private ToolStripMenuItem timeToolStripMenuItem;
		private Button button1;
		private Button button2;
		private SaveFileDialog saveFileDialog1;
		private OpenFileDialog openFileDialog1;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripComboBox toolStripComboBox1;
		/// <summary>
		/// Holds the point sizes as strings with Sorted on, so they sort as text: "10" … "72" come
		/// before "8" and "9".
		/// </summary>
		private ToolStripComboBox toolStripComboBox2;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton4;
		private ColorDialog colorDialog1;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem cutToolStripMenuItem;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripMenuItem pasteToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ToolStripButton toolStripButton5;
		private IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because it creates the combo boxes filled here. The
		/// last two calls apply the defaults to the empty editor, so the first text typed starts in
		/// 10-point Times New Roman (Convert.ToInt16("10") gives 10).
		/// </summary>
		public frmNewTemplate()
		{
			InitializeComponent();
			toolStripComboBox1.Items.Clear();
			foreach (FontFamily type in FontFamily.Families)
			{
				toolStripComboBox1.Items.Add(type.Name);
			}
			toolStripComboBox2.Text = "10";
			toolStripComboBox1.Text = "Times New Roman";
			richTextBoxEx1.SetSelectionSize(Convert.ToInt16(toolStripComboBox2.Text));
			richTextBoxEx1.SetSelectionFont(toolStripComboBox1.Text);
		}

		/// <summary>
		/// The dialog closes only through this handler, because btnOK has no DialogResult of its
		/// own. The test is length &gt;= 5, so "abcde" passes. "abcd" keeps the dialog open, shows
		/// the message and moves focus back to the title box.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (textBox1.Text.Length >= 5)
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show("The Template must be given a name that is longer than 5 characters. Please try again", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				textBox1.Focus();
			}
		}

		/// <summary>
		/// The designer also gives btnCancel a DialogResult of Cancel and makes it the form's
		/// CancelButton, so pressing Escape ends with the same result.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Every leaf item in the field submenus shares this handler, and it finds the clicked item
		/// by comparing references. The category items ("Personal ID", "Location", the bold
		/// headers) have no Click handler, so they never arrive here. For example, with "x"
		/// selected, choosing Address &gt; Post Office Box replaces "x" with "&lt;p.o.-box&gt;".
		/// </summary>
		private void InsertField_Click(object sender, EventArgs e)
		{
			string selectedText = "";
			if (sender == fullNameToolStripMenuItem)
			{
				selectedText = "<full-name>";
			}
			else if (sender == firstNameToolStripMenuItem)
			{
				selectedText = "<first-name>";
			}
			else if (sender == initialsToolStripMenuItem)
			{
				selectedText = "<initials>";
			}
			else if (sender == lastNameToolStripMenuItem)
			{
				selectedText = "<last-name>";
			}
			else if (sender == loginUserNameOnComputerToolStripMenuItem)
			{
				selectedText = "<login-name>";
			}
			else if (sender == countryToolStripMenuItem)
			{
				selectedText = "<country>";
			}
			else if (sender == countryCodeToolStripMenuItem)
			{
				selectedText = "<country-code>";
			}
			else if (sender == countryISONameToolStripMenuItem)
			{
				selectedText = "<country-id>";
			}
			else if (sender == stateToolStripMenuItem)
			{
				selectedText = "<state>";
			}
			else if (sender == cityToolStripMenuItem)
			{
				selectedText = "<city>";
			}
			else if (sender == postalCodeToolStripMenuItem)
			{
				selectedText = "<postal-code>";
			}
			else if (sender == postOfficeBoxToolStripMenuItem)
			{
				selectedText = "<p.o.-box>";
			}
			else if (sender == streetAddressToolStripMenuItem)
			{
				selectedText = "<street-addr>";
			}
			else if (sender == companyToolStripMenuItem)
			{
				selectedText = "<company>";
			}
			else if (sender == departmentToolStripMenuItem)
			{
				selectedText = "<department>";
			}
			else if (sender == employeeTitleToolStripMenuItem)
			{
				selectedText = "<title>";
			}
			else if (sender == employeePrincipalNameToolStripMenuItem)
			{
				selectedText = "<principal>";
			}
			else if (sender == employeeIDToolStripMenuItem)
			{
				selectedText = "<employee-id>";
			}
			else if (sender == telephoneNumberToolStripMenuItem)
			{
				selectedText = "<tel>";
			}
			else if (sender == faxNumberToolStripMenuItem)
			{
				selectedText = "<fax>";
			}
			else if (sender == homeTelToolStripMenuItem)
			{
				selectedText = "<home-phone>";
			}
			else if (sender == mobileTelephoneNumberToolStripMenuItem)
			{
				selectedText = "<mobile>";
			}
			else if (sender == iPTelephoneNumberToolStripMenuItem)
			{
				selectedText = "<ip-phone>";
			}
			else if (sender == eMailAddressToolStripMenuItem)
			{
				selectedText = "<e-mail>";
			}
			else if (sender == homePageSiteToolStripMenuItem)
			{
				selectedText = "<home-page>";
			}
			else if (sender == informationNotesToolStripMenuItem)
			{
				selectedText = "<information>";
			}
			else if (sender == userAccountDescriptionToolStripMenuItem)
			{
				selectedText = "<description>";
			}
			else if (sender == physicalDeliveryOfficeNameRoomToolStripMenuItem)
			{
				selectedText = "<office-name>";
			}
			else if (sender == usernameToolStripMenuItem)
			{
				selectedText = "<username>";
			}
			else if (sender == computernameToolStripMenuItem1)
			{
				selectedText = "<computername>";
			}
			else if (sender == domainNameToolStripMenuItem)
			{
				selectedText = "<domainname>";
			}
			else if (sender == yearToolStripMenuItem)
			{
				selectedText = "<year>";
			}
			else if (sender == monthToolStripMenuItem)
			{
				selectedText = "<month>";
			}
			else if (sender == dayToolStripMenuItem)
			{
				selectedText = "<day>";
			}
			else if (sender == dateToolStripMenuItem1)
			{
				selectedText = "<date>";
			}
			else if (sender == timeToolStripMenuItem)
			{
				selectedText = "<time>";
			}
			// With no selection, the token goes in at the caret. If the sender matched no branch,
			// the empty string deletes whatever is selected.
			richTextBoxEx1.SelectedText = selectedText;
		}

		/// <summary>
		/// Opens a file into the editor. FilterIndex is 1-based, so 2 makes "rtf files" the default
		/// filter. A cancelled dialog changes nothing.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			openFileDialog1.Title = "Open Template";
			openFileDialog1.FileName = "";
			openFileDialog1.Multiselect = false;
			openFileDialog1.InitialDirectory = "c:\\";
			openFileDialog1.Filter = "txt files (*.txt)|*.txt|rtf files (*.rtf)|*.rtf|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 2;
			openFileDialog1.RestoreDirectory = true;
			if (openFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// While the title box is read-only, the chosen file is ignored, so neither the title
			// nor the body is replaced.
			if (textBox1.ReadOnly)
			{
				return;
			}
			// The test ignores case and has no dot. "a.RTF" loads as rich text, and so does any name
			// ending in "rtf". The name takes the file's name only once the body is loaded.
			if (openFileDialog1.FileName.EndsWith("rtf", StringComparison.OrdinalIgnoreCase))
			{
				// A failed load is caught and reported. Since the failure skips the title
				// assignment, the title stays as it was.
				try
				{
					richTextBoxEx1.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.RichText);
					textBox1.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
				}
				catch
				{
					MessageBox.Show("File can't be loaded. Please try again", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				// Stops here so an rtf-named file is never loaded a second time as plain text.
				return;
			}
			// Names not ending in "rtf", such as "notes.txt" or "notes.log", load as plain text.
			try
			{
				richTextBoxEx1.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.PlainText);
				textBox1.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
			}
			catch
			{
				MessageBox.Show("File can't be loaded. Please try again", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// The file name starts as the template title. With AddExtension on and the rtf filter
		/// selected by default, a title such as "Greeting" with no extension is saved as
		/// "Greeting.rtf". It then passes the "rtf" test and keeps its formatting.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Title = "Save Template";
			saveFileDialog1.InitialDirectory = "c:\\";
			saveFileDialog1.Filter = "txt files (*.txt)|*.txt|rtf files (*.rtf)|*.rtf|All files (*.*)|*.*";
			saveFileDialog1.FilterIndex = 2;
			saveFileDialog1.RestoreDirectory = true;
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.FileName = textBox1.Text;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Any other ending, for example ".txt", writes plain text, and the fonts,
					// colours and bullets are dropped from the file.
					richTextBoxEx1.SaveFile(saveFileDialog1.FileName, saveFileDialog1.FileName.EndsWith("rtf", StringComparison.OrdinalIgnoreCase) ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
				}
				catch
				{
					MessageBox.Show("File can't be saved. Please try again", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			// The colour applies only when the user confirms the dialog; cancelling leaves the
			// selection's colour unchanged.
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				richTextBoxEx1.SelectionColor = colorDialog1.Color;
			}
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// SelectionFont is null when the selection mixes fonts. That case takes the else
			// branch, so a mixed selection becomes bold throughout rather than toggling.
			if (richTextBoxEx1.SelectionFont != null && richTextBoxEx1.SelectionFont.Bold)
			{
				richTextBoxEx1.SetSelectionBold(false);
			}
			else
			{
				richTextBoxEx1.SetSelectionBold(true);
			}
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// Same toggle rule as bold: a mixed-font selection (null SelectionFont) always becomes
			// italic.
			if (richTextBoxEx1.SelectionFont != null && richTextBoxEx1.SelectionFont.Italic)
			{
				richTextBoxEx1.SetSelectionItalic(false);
			}
			else
			{
				richTextBoxEx1.SetSelectionItalic(true);
			}
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			// Same toggle rule: a mixed-font selection (null SelectionFont) always becomes
			// underlined.
			if (richTextBoxEx1.SelectionFont != null && richTextBoxEx1.SelectionFont.Underline)
			{
				richTextBoxEx1.SetSelectionUnderlined(false);
			}
			else
			{
				richTextBoxEx1.SetSelectionUnderlined(true);
			}
		}

		private void cutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			richTextBoxEx1.Cut();
		}

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			richTextBoxEx1.Copy();
		}

		private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			richTextBoxEx1.Paste();
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Removes the selection without placing it on the clipboard, unlike Cut.
			richTextBoxEx1.SelectedText = "";
		}

		private void toolStripComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo is a drop-down list, so its text is one of the listed size strings, which
			// Convert.ToInt16 parses.
			richTextBoxEx1.SetSelectionSize(Convert.ToInt16(toolStripComboBox2.Text));
		}

		private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			richTextBoxEx1.SetSelectionFont(toolStripComboBox1.Text);
		}

		/// <summary>
		/// Mirrors the selection's font into the two combo boxes. When the selection mixes fonts,
		/// SelectionFont is null and the property access throws. The catch blocks then blank that
		/// combo's text instead. Setting the combo text can raise its SelectedIndexChanged handler,
		/// which applies the same name or size back to the selection.
		/// </summary>
		private void richTextBoxEx1_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				toolStripComboBox1.Text = richTextBoxEx1.SelectionFont.Name;
			}
			catch
			{
				toolStripComboBox1.Text = "";
			}
			try
			{
				toolStripComboBox2.Text = richTextBoxEx1.SelectionFont.Size.ToString();
			}
			catch
			{
				toolStripComboBox2.Text = "";
			}
		}

		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			// Turns bullets on only; clicking again leaves them on, and nothing in this form sets
			// SelectionBullet to false.
			richTextBoxEx1.SelectionBullet = true;
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the context menu, because mnuContent is created with components as
			// its container, so the menu is disposed here with the form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and wires each handler. The context menu goes to the editor, and
		/// Cancel becomes the form's CancelButton. The constructor relies on all of these existing
		/// before it fills the combo boxes.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			btnOK = new Button();
			btnCancel = new Button();
			richTextBoxEx1 = new RichTextBoxEx();
			mnuContent = new ContextMenuStrip(components);
			activeDirectoryFieldsToolStripMenuItem = new ToolStripMenuItem();
			personalIDToolStripMenuItem = new ToolStripMenuItem();
			fullNameToolStripMenuItem = new ToolStripMenuItem();
			firstNameToolStripMenuItem = new ToolStripMenuItem();
			initialsToolStripMenuItem = new ToolStripMenuItem();
			lastNameToolStripMenuItem = new ToolStripMenuItem();
			loginUserNameOnComputerToolStripMenuItem = new ToolStripMenuItem();
			locationToolStripMenuItem = new ToolStripMenuItem();
			countryToolStripMenuItem = new ToolStripMenuItem();
			countryCodeToolStripMenuItem = new ToolStripMenuItem();
			countryISONameToolStripMenuItem = new ToolStripMenuItem();
			cityToolStripMenuItem = new ToolStripMenuItem();
			stateToolStripMenuItem = new ToolStripMenuItem();
			addressToolStripMenuItem = new ToolStripMenuItem();
			postalCodeToolStripMenuItem = new ToolStripMenuItem();
			postOfficeBoxToolStripMenuItem = new ToolStripMenuItem();
			streetAddressToolStripMenuItem = new ToolStripMenuItem();
			workToolStripMenuItem = new ToolStripMenuItem();
			companyToolStripMenuItem = new ToolStripMenuItem();
			departmentToolStripMenuItem = new ToolStripMenuItem();
			employeeTitleToolStripMenuItem = new ToolStripMenuItem();
			employeePrincipalNameToolStripMenuItem = new ToolStripMenuItem();
			employeeIDToolStripMenuItem = new ToolStripMenuItem();
			telephonesToolStripMenuItem = new ToolStripMenuItem();
			telephoneNumberToolStripMenuItem = new ToolStripMenuItem();
			faxNumberToolStripMenuItem = new ToolStripMenuItem();
			homeTelToolStripMenuItem = new ToolStripMenuItem();
			mobileTelephoneNumberToolStripMenuItem = new ToolStripMenuItem();
			iPTelephoneNumberToolStripMenuItem = new ToolStripMenuItem();
			siteEmailToolStripMenuItem = new ToolStripMenuItem();
			eMailAddressToolStripMenuItem = new ToolStripMenuItem();
			homePageSiteToolStripMenuItem = new ToolStripMenuItem();
			otherToolStripMenuItem = new ToolStripMenuItem();
			informationNotesToolStripMenuItem = new ToolStripMenuItem();
			userAccountDescriptionToolStripMenuItem = new ToolStripMenuItem();
			physicalDeliveryOfficeNameRoomToolStripMenuItem = new ToolStripMenuItem();
			standardFieldsToolStripMenuItem = new ToolStripMenuItem();
			computernameToolStripMenuItem = new ToolStripMenuItem();
			usernameToolStripMenuItem = new ToolStripMenuItem();
			computernameToolStripMenuItem1 = new ToolStripMenuItem();
			domainNameToolStripMenuItem = new ToolStripMenuItem();
			dateToolStripMenuItem = new ToolStripMenuItem();
			yearToolStripMenuItem = new ToolStripMenuItem();
			monthToolStripMenuItem = new ToolStripMenuItem();
			dayToolStripMenuItem = new ToolStripMenuItem();
			dateToolStripMenuItem1 = new ToolStripMenuItem();
			timeToolStripMenuItem = new ToolStripMenuItem();
			textBox1 = new TextBox();
			label1 = new Label();
			label2 = new Label();
			checkBox1 = new CheckBox();
			saveFileDialog1 = new SaveFileDialog();
			openFileDialog1 = new OpenFileDialog();
			toolStrip1 = new ToolStrip();
			toolStripComboBox1 = new ToolStripComboBox();
			toolStripComboBox2 = new ToolStripComboBox();
			colorDialog1 = new ColorDialog();
			toolStripMenuItem1 = new ToolStripSeparator();
			cutToolStripMenuItem = new ToolStripMenuItem();
			copyToolStripMenuItem = new ToolStripMenuItem();
			pasteToolStripMenuItem = new ToolStripMenuItem();
			deleteToolStripMenuItem = new ToolStripMenuItem();
			editToolStripMenuItem = new ToolStripMenuItem();
			toolStripButton1 = new ToolStripButton();
			toolStripButton3 = new ToolStripButton();
			toolStripButton2 = new ToolStripButton();
			toolStripButton4 = new ToolStripButton();
			toolStripButton5 = new ToolStripButton();
			button2 = new Button();
			button1 = new Button();
			mnuContent.SuspendLayout();
			toolStrip1.SuspendLayout();
			((Control)this).SuspendLayout();
			((Control)btnOK).Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			((Control)btnOK).Location = new System.Drawing.Point(381, 321);
			((Control)btnOK).Name = "btnOK";
			((Control)btnOK).Size = new System.Drawing.Size(75, 23);
			((Control)btnOK).TabIndex = 5;
			((Control)btnOK).Text = "OK";
			((ButtonBase)btnOK).UseVisualStyleBackColor = true;
			((Control)btnOK).Click += btnOK_Click;
			((Control)btnCancel).Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnCancel.DialogResult = DialogResult.Cancel;
			((Control)btnCancel).Location = new System.Drawing.Point(462, 321);
			((Control)btnCancel).Name = "btnCancel";
			((Control)btnCancel).Size = new System.Drawing.Size(75, 23);
			((Control)btnCancel).TabIndex = 6;
			((Control)btnCancel).Text = "Cancel";
			((ButtonBase)btnCancel).UseVisualStyleBackColor = true;
			((Control)btnCancel).Click += btnCancel_Click;
			((Control)richTextBoxEx1).Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			((Control)richTextBoxEx1).ContextMenuStrip = mnuContent;
			((Control)richTextBoxEx1).Location = new System.Drawing.Point(12, 106);
			((Control)richTextBoxEx1).Name = "richTextBoxEx1";
			((Control)richTextBoxEx1).Size = new System.Drawing.Size(525, 209);
			((Control)richTextBoxEx1).TabIndex = 2;
			((Control)richTextBoxEx1).Text = "";
			((RichTextBox)richTextBoxEx1).SelectionChanged += richTextBoxEx1_SelectionChanged;
			((ToolStrip)mnuContent).Items.AddRange(new ToolStripItem[17]
			{
				(ToolStripItem)editToolStripMenuItem,
				(ToolStripItem)cutToolStripMenuItem,
				(ToolStripItem)copyToolStripMenuItem,
				(ToolStripItem)pasteToolStripMenuItem,
				(ToolStripItem)deleteToolStripMenuItem,
				(ToolStripItem)toolStripMenuItem1,
				(ToolStripItem)activeDirectoryFieldsToolStripMenuItem,
				(ToolStripItem)personalIDToolStripMenuItem,
				(ToolStripItem)locationToolStripMenuItem,
				(ToolStripItem)addressToolStripMenuItem,
				(ToolStripItem)workToolStripMenuItem,
				(ToolStripItem)telephonesToolStripMenuItem,
				(ToolStripItem)siteEmailToolStripMenuItem,
				(ToolStripItem)otherToolStripMenuItem,
				(ToolStripItem)standardFieldsToolStripMenuItem,
				(ToolStripItem)computernameToolStripMenuItem,
				(ToolStripItem)dateToolStripMenuItem
			});
			((ToolStrip)mnuContent).Name = "mnuContent";
			((ContextMenuStrip)mnuContent).ShowImageMargin = false;
			((ToolStrip)mnuContent).Size = new System.Drawing.Size(176, 362);
			activeDirectoryFieldsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((ToolStripItem)activeDirectoryFieldsToolStripMenuItem).Name = "activeDirectoryFieldsToolStripMenuItem";
			((ToolStripItem)activeDirectoryFieldsToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)activeDirectoryFieldsToolStripMenuItem).Text = "Active Directory Fields";
			((ToolStripDropDownItem)personalIDToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[5]
			{
				(ToolStripItem)fullNameToolStripMenuItem,
				(ToolStripItem)firstNameToolStripMenuItem,
				(ToolStripItem)initialsToolStripMenuItem,
				(ToolStripItem)lastNameToolStripMenuItem,
				(ToolStripItem)loginUserNameOnComputerToolStripMenuItem
			});
			((ToolStripItem)personalIDToolStripMenuItem).Name = "personalIDToolStripMenuItem";
			((ToolStripItem)personalIDToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)personalIDToolStripMenuItem).Text = "Personal ID";
			((ToolStripItem)fullNameToolStripMenuItem).Name = "fullNameToolStripMenuItem";
			((ToolStripItem)fullNameToolStripMenuItem).Size = new System.Drawing.Size(237, 22);
			((ToolStripItem)fullNameToolStripMenuItem).Text = "Full name";
			((ToolStripItem)fullNameToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)firstNameToolStripMenuItem).Name = "firstNameToolStripMenuItem";
			((ToolStripItem)firstNameToolStripMenuItem).Size = new System.Drawing.Size(237, 22);
			((ToolStripItem)firstNameToolStripMenuItem).Text = "First name";
			((ToolStripItem)firstNameToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)initialsToolStripMenuItem).Name = "initialsToolStripMenuItem";
			((ToolStripItem)initialsToolStripMenuItem).Size = new System.Drawing.Size(237, 22);
			((ToolStripItem)initialsToolStripMenuItem).Text = "Initials";
			((ToolStripItem)initialsToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)lastNameToolStripMenuItem).Name = "lastNameToolStripMenuItem";
			((ToolStripItem)lastNameToolStripMenuItem).Size = new System.Drawing.Size(237, 22);
			((ToolStripItem)lastNameToolStripMenuItem).Text = "Last Name";
			((ToolStripItem)lastNameToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)loginUserNameOnComputerToolStripMenuItem).Name = "loginUserNameOnComputerToolStripMenuItem";
			((ToolStripItem)loginUserNameOnComputerToolStripMenuItem).Size = new System.Drawing.Size(237, 22);
			((ToolStripItem)loginUserNameOnComputerToolStripMenuItem).Text = "Login/User name on computer";
			((ToolStripItem)loginUserNameOnComputerToolStripMenuItem).Click += InsertField_Click;
			((ToolStripDropDownItem)locationToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[5]
			{
				(ToolStripItem)countryToolStripMenuItem,
				(ToolStripItem)countryCodeToolStripMenuItem,
				(ToolStripItem)countryISONameToolStripMenuItem,
				(ToolStripItem)cityToolStripMenuItem,
				(ToolStripItem)stateToolStripMenuItem
			});
			((ToolStripItem)locationToolStripMenuItem).Name = "locationToolStripMenuItem";
			((ToolStripItem)locationToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)locationToolStripMenuItem).Text = "Location";
			((ToolStripItem)countryToolStripMenuItem).Name = "countryToolStripMenuItem";
			((ToolStripItem)countryToolStripMenuItem).Size = new System.Drawing.Size(173, 22);
			((ToolStripItem)countryToolStripMenuItem).Text = "Country";
			((ToolStripItem)countryToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)countryCodeToolStripMenuItem).Name = "countryCodeToolStripMenuItem";
			((ToolStripItem)countryCodeToolStripMenuItem).Size = new System.Drawing.Size(173, 22);
			((ToolStripItem)countryCodeToolStripMenuItem).Text = "Country Code";
			((ToolStripItem)countryCodeToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)countryISONameToolStripMenuItem).Name = "countryISONameToolStripMenuItem";
			((ToolStripItem)countryISONameToolStripMenuItem).Size = new System.Drawing.Size(173, 22);
			((ToolStripItem)countryISONameToolStripMenuItem).Text = "Country ISO Name";
			((ToolStripItem)countryISONameToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)cityToolStripMenuItem).Name = "cityToolStripMenuItem";
			((ToolStripItem)cityToolStripMenuItem).Size = new System.Drawing.Size(173, 22);
			((ToolStripItem)cityToolStripMenuItem).Text = "City";
			((ToolStripItem)cityToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)stateToolStripMenuItem).Name = "stateToolStripMenuItem";
			((ToolStripItem)stateToolStripMenuItem).Size = new System.Drawing.Size(173, 22);
			((ToolStripItem)stateToolStripMenuItem).Text = "State";
			((ToolStripItem)stateToolStripMenuItem).Click += InsertField_Click;
			((ToolStripDropDownItem)addressToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[3]
			{
				(ToolStripItem)postalCodeToolStripMenuItem,
				(ToolStripItem)postOfficeBoxToolStripMenuItem,
				(ToolStripItem)streetAddressToolStripMenuItem
			});
			((ToolStripItem)addressToolStripMenuItem).Name = "addressToolStripMenuItem";
			((ToolStripItem)addressToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)addressToolStripMenuItem).Text = "Address";
			((ToolStripItem)postalCodeToolStripMenuItem).Name = "postalCodeToolStripMenuItem";
			((ToolStripItem)postalCodeToolStripMenuItem).Size = new System.Drawing.Size(154, 22);
			((ToolStripItem)postalCodeToolStripMenuItem).Text = "Postal Code";
			((ToolStripItem)postalCodeToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)postOfficeBoxToolStripMenuItem).Name = "postOfficeBoxToolStripMenuItem";
			((ToolStripItem)postOfficeBoxToolStripMenuItem).Size = new System.Drawing.Size(154, 22);
			((ToolStripItem)postOfficeBoxToolStripMenuItem).Text = "Post Office Box";
			((ToolStripItem)postOfficeBoxToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)streetAddressToolStripMenuItem).Name = "streetAddressToolStripMenuItem";
			((ToolStripItem)streetAddressToolStripMenuItem).Size = new System.Drawing.Size(154, 22);
			((ToolStripItem)streetAddressToolStripMenuItem).Text = "Street Address";
			((ToolStripItem)streetAddressToolStripMenuItem).Click += InsertField_Click;
			((ToolStripDropDownItem)workToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[5]
			{
				(ToolStripItem)companyToolStripMenuItem,
				(ToolStripItem)departmentToolStripMenuItem,
				(ToolStripItem)employeeTitleToolStripMenuItem,
				(ToolStripItem)employeePrincipalNameToolStripMenuItem,
				(ToolStripItem)employeeIDToolStripMenuItem
			});
			((ToolStripItem)workToolStripMenuItem).Name = "workToolStripMenuItem";
			((ToolStripItem)workToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)workToolStripMenuItem).Text = "Work";
			((ToolStripItem)companyToolStripMenuItem).Name = "companyToolStripMenuItem";
			((ToolStripItem)companyToolStripMenuItem).Size = new System.Drawing.Size(210, 22);
			((ToolStripItem)companyToolStripMenuItem).Text = "Company";
			((ToolStripItem)companyToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)departmentToolStripMenuItem).Name = "departmentToolStripMenuItem";
			((ToolStripItem)departmentToolStripMenuItem).Size = new System.Drawing.Size(210, 22);
			((ToolStripItem)departmentToolStripMenuItem).Text = "Department";
			((ToolStripItem)departmentToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)employeeTitleToolStripMenuItem).Name = "employeeTitleToolStripMenuItem";
			((ToolStripItem)employeeTitleToolStripMenuItem).Size = new System.Drawing.Size(210, 22);
			((ToolStripItem)employeeTitleToolStripMenuItem).Text = "Employee Title";
			((ToolStripItem)employeeTitleToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)employeePrincipalNameToolStripMenuItem).Name = "employeePrincipalNameToolStripMenuItem";
			((ToolStripItem)employeePrincipalNameToolStripMenuItem).Size = new System.Drawing.Size(210, 22);
			((ToolStripItem)employeePrincipalNameToolStripMenuItem).Text = "Employee Principal Name";
			((ToolStripItem)employeePrincipalNameToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)employeeIDToolStripMenuItem).Name = "employeeIDToolStripMenuItem";
			((ToolStripItem)employeeIDToolStripMenuItem).Size = new System.Drawing.Size(210, 22);
			((ToolStripItem)employeeIDToolStripMenuItem).Text = "Employee ID";
			((ToolStripItem)employeeIDToolStripMenuItem).Click += InsertField_Click;
			((ToolStripDropDownItem)telephonesToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[5]
			{
				(ToolStripItem)telephoneNumberToolStripMenuItem,
				(ToolStripItem)faxNumberToolStripMenuItem,
				(ToolStripItem)homeTelToolStripMenuItem,
				(ToolStripItem)mobileTelephoneNumberToolStripMenuItem,
				(ToolStripItem)iPTelephoneNumberToolStripMenuItem
			});
			((ToolStripItem)telephonesToolStripMenuItem).Name = "telephonesToolStripMenuItem";
			((ToolStripItem)telephonesToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)telephonesToolStripMenuItem).Text = "Telephones";
			((ToolStripItem)telephoneNumberToolStripMenuItem).Name = "telephoneNumberToolStripMenuItem";
			((ToolStripItem)telephoneNumberToolStripMenuItem).Size = new System.Drawing.Size(217, 22);
			((ToolStripItem)telephoneNumberToolStripMenuItem).Text = "Telephone Number";
			((ToolStripItem)telephoneNumberToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)faxNumberToolStripMenuItem).Name = "faxNumberToolStripMenuItem";
			((ToolStripItem)faxNumberToolStripMenuItem).Size = new System.Drawing.Size(217, 22);
			((ToolStripItem)faxNumberToolStripMenuItem).Text = "Fax Number";
			((ToolStripItem)faxNumberToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)homeTelToolStripMenuItem).Name = "homeTelToolStripMenuItem";
			((ToolStripItem)homeTelToolStripMenuItem).Size = new System.Drawing.Size(217, 22);
			((ToolStripItem)homeTelToolStripMenuItem).Text = "Home Telephone Number";
			((ToolStripItem)homeTelToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)mobileTelephoneNumberToolStripMenuItem).Name = "mobileTelephoneNumberToolStripMenuItem";
			((ToolStripItem)mobileTelephoneNumberToolStripMenuItem).Size = new System.Drawing.Size(217, 22);
			((ToolStripItem)mobileTelephoneNumberToolStripMenuItem).Text = "Mobile Telephone Number";
			((ToolStripItem)mobileTelephoneNumberToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)iPTelephoneNumberToolStripMenuItem).Name = "iPTelephoneNumberToolStripMenuItem";
			((ToolStripItem)iPTelephoneNumberToolStripMenuItem).Size = new System.Drawing.Size(217, 22);
			((ToolStripItem)iPTelephoneNumberToolStripMenuItem).Text = "IP Telephone Number";
			((ToolStripItem)iPTelephoneNumberToolStripMenuItem).Click += InsertField_Click;
			((ToolStripDropDownItem)siteEmailToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[2]
			{
				(ToolStripItem)eMailAddressToolStripMenuItem,
				(ToolStripItem)homePageSiteToolStripMenuItem
			});
			((ToolStripItem)siteEmailToolStripMenuItem).Name = "siteEmailToolStripMenuItem";
			((ToolStripItem)siteEmailToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)siteEmailToolStripMenuItem).Text = "Site/E-mail";
			((ToolStripItem)eMailAddressToolStripMenuItem).Name = "eMailAddressToolStripMenuItem";
			((ToolStripItem)eMailAddressToolStripMenuItem).Size = new System.Drawing.Size(166, 22);
			((ToolStripItem)eMailAddressToolStripMenuItem).Text = "E-Mail Address";
			((ToolStripItem)eMailAddressToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)homePageSiteToolStripMenuItem).Name = "homePageSiteToolStripMenuItem";
			((ToolStripItem)homePageSiteToolStripMenuItem).Size = new System.Drawing.Size(166, 22);
			((ToolStripItem)homePageSiteToolStripMenuItem).Text = "Home Page (Site)";
			((ToolStripItem)homePageSiteToolStripMenuItem).Click += InsertField_Click;
			((ToolStripDropDownItem)otherToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[3]
			{
				(ToolStripItem)informationNotesToolStripMenuItem,
				(ToolStripItem)userAccountDescriptionToolStripMenuItem,
				(ToolStripItem)physicalDeliveryOfficeNameRoomToolStripMenuItem
			});
			((ToolStripItem)otherToolStripMenuItem).Name = "otherToolStripMenuItem";
			((ToolStripItem)otherToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)otherToolStripMenuItem).Text = "Other";
			((ToolStripItem)informationNotesToolStripMenuItem).Name = "informationNotesToolStripMenuItem";
			((ToolStripItem)informationNotesToolStripMenuItem).Size = new System.Drawing.Size(275, 22);
			((ToolStripItem)informationNotesToolStripMenuItem).Text = "Information/Notes";
			((ToolStripItem)informationNotesToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)userAccountDescriptionToolStripMenuItem).Name = "userAccountDescriptionToolStripMenuItem";
			((ToolStripItem)userAccountDescriptionToolStripMenuItem).Size = new System.Drawing.Size(275, 22);
			((ToolStripItem)userAccountDescriptionToolStripMenuItem).Text = "User Account Description";
			((ToolStripItem)userAccountDescriptionToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)physicalDeliveryOfficeNameRoomToolStripMenuItem).Name = "physicalDeliveryOfficeNameRoomToolStripMenuItem";
			((ToolStripItem)physicalDeliveryOfficeNameRoomToolStripMenuItem).Size = new System.Drawing.Size(275, 22);
			((ToolStripItem)physicalDeliveryOfficeNameRoomToolStripMenuItem).Text = "Physical Delivery Office Name (Room)";
			((ToolStripItem)physicalDeliveryOfficeNameRoomToolStripMenuItem).Click += InsertField_Click;
			standardFieldsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((ToolStripItem)standardFieldsToolStripMenuItem).Name = "standardFieldsToolStripMenuItem";
			((ToolStripItem)standardFieldsToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)standardFieldsToolStripMenuItem).Text = "Standard Fields";
			((ToolStripDropDownItem)computernameToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[3]
			{
				(ToolStripItem)usernameToolStripMenuItem,
				(ToolStripItem)computernameToolStripMenuItem1,
				(ToolStripItem)domainNameToolStripMenuItem
			});
			((ToolStripItem)computernameToolStripMenuItem).Name = "computernameToolStripMenuItem";
			((ToolStripItem)computernameToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)computernameToolStripMenuItem).Text = "Computer";
			((ToolStripItem)usernameToolStripMenuItem).Name = "usernameToolStripMenuItem";
			((ToolStripItem)usernameToolStripMenuItem).Size = new System.Drawing.Size(161, 22);
			((ToolStripItem)usernameToolStripMenuItem).Text = "Username";
			((ToolStripItem)usernameToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)computernameToolStripMenuItem1).Name = "computernameToolStripMenuItem1";
			((ToolStripItem)computernameToolStripMenuItem1).Size = new System.Drawing.Size(161, 22);
			((ToolStripItem)computernameToolStripMenuItem1).Text = "Computer name";
			((ToolStripItem)computernameToolStripMenuItem1).Click += InsertField_Click;
			((ToolStripItem)domainNameToolStripMenuItem).Name = "domainNameToolStripMenuItem";
			((ToolStripItem)domainNameToolStripMenuItem).Size = new System.Drawing.Size(161, 22);
			((ToolStripItem)domainNameToolStripMenuItem).Text = "Domain name";
			((ToolStripItem)domainNameToolStripMenuItem).Click += InsertField_Click;
			((ToolStripDropDownItem)dateToolStripMenuItem).DropDownItems.AddRange(new ToolStripItem[5]
			{
				(ToolStripItem)yearToolStripMenuItem,
				(ToolStripItem)monthToolStripMenuItem,
				(ToolStripItem)dayToolStripMenuItem,
				(ToolStripItem)dateToolStripMenuItem1,
				(ToolStripItem)timeToolStripMenuItem
			});
			((ToolStripItem)dateToolStripMenuItem).Name = "dateToolStripMenuItem";
			((ToolStripItem)dateToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)dateToolStripMenuItem).Text = "Date";
			((ToolStripItem)yearToolStripMenuItem).Name = "yearToolStripMenuItem";
			((ToolStripItem)yearToolStripMenuItem).Size = new System.Drawing.Size(110, 22);
			((ToolStripItem)yearToolStripMenuItem).Text = "Year";
			((ToolStripItem)yearToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)monthToolStripMenuItem).Name = "monthToolStripMenuItem";
			((ToolStripItem)monthToolStripMenuItem).Size = new System.Drawing.Size(110, 22);
			((ToolStripItem)monthToolStripMenuItem).Text = "Month";
			((ToolStripItem)monthToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)dayToolStripMenuItem).Name = "dayToolStripMenuItem";
			((ToolStripItem)dayToolStripMenuItem).Size = new System.Drawing.Size(110, 22);
			((ToolStripItem)dayToolStripMenuItem).Text = "Day";
			((ToolStripItem)dayToolStripMenuItem).Click += InsertField_Click;
			((ToolStripItem)dateToolStripMenuItem1).Name = "dateToolStripMenuItem1";
			((ToolStripItem)dateToolStripMenuItem1).Size = new System.Drawing.Size(110, 22);
			((ToolStripItem)dateToolStripMenuItem1).Text = "Date";
			((ToolStripItem)dateToolStripMenuItem1).Click += InsertField_Click;
			((ToolStripItem)timeToolStripMenuItem).Name = "timeToolStripMenuItem";
			((ToolStripItem)timeToolStripMenuItem).Size = new System.Drawing.Size(110, 22);
			((ToolStripItem)timeToolStripMenuItem).Text = "Time";
			((ToolStripItem)timeToolStripMenuItem).Click += InsertField_Click;
			((Control)textBox1).Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			((Control)textBox1).Location = new System.Drawing.Point(12, 36);
			((Control)textBox1).Name = "textBox1";
			((Control)textBox1).Size = new System.Drawing.Size(460, 20);
			((Control)textBox1).TabIndex = 1;
			((Control)label1).AutoSize = true;
			((Control)label1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((Control)label1).Location = new System.Drawing.Point(9, 17);
			((Control)label1).Name = "label1";
			((Control)label1).Size = new System.Drawing.Size(88, 13);
			((Control)label1).TabIndex = 4;
			((Control)label1).Text = "Template Title";
			((Control)label2).AutoSize = true;
			((Control)label2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((Control)label2).Location = new System.Drawing.Point(12, 65);
			((Control)label2).Name = "label2";
			((Control)label2).Size = new System.Drawing.Size(59, 13);
			((Control)label2).TabIndex = 5;
			((Control)label2).Text = "Template";
			((Control)checkBox1).Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			((Control)checkBox1).AutoSize = true;
			((Control)checkBox1).Location = new System.Drawing.Point(12, 327);
			((Control)checkBox1).Name = "checkBox1";
			((Control)checkBox1).Size = new System.Drawing.Size(208, 17);
			((Control)checkBox1).TabIndex = 3;
			((Control)checkBox1).Text = "Insert Templates text into current Email";
			((ButtonBase)checkBox1).UseVisualStyleBackColor = true;
			((FileDialog)openFileDialog1).FileName = "openFileDialog1";
			((Control)toolStrip1).Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			((ToolStrip)toolStrip1).AutoSize = false;
			((ToolStrip)toolStrip1).Dock = DockStyle.None;
			((ToolStrip)toolStrip1).GripStyle = ToolStripGripStyle.Hidden;
			((ToolStrip)toolStrip1).Items.AddRange(new ToolStripItem[7]
			{
				(ToolStripItem)toolStripComboBox1,
				(ToolStripItem)toolStripComboBox2,
				(ToolStripItem)toolStripButton1,
				(ToolStripItem)toolStripButton3,
				(ToolStripItem)toolStripButton2,
				(ToolStripItem)toolStripButton4,
				(ToolStripItem)toolStripButton5
			});
			((Control)toolStrip1).Location = new System.Drawing.Point(15, 78);
			((ToolStrip)toolStrip1).Name = "toolStrip1";
			((ToolStrip)toolStrip1).RenderMode = ToolStripRenderMode.System;
			((Control)toolStrip1).Size = new System.Drawing.Size(522, 25);
			((Control)toolStrip1).TabIndex = 9;
			((Control)toolStrip1).Text = "toolStrip1";
			((ToolStripComboBox)toolStripComboBox1).DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBox1.DropDownWidth = 140;
			((ToolStripItem)toolStripComboBox1).Name = "toolStripComboBox1";
			((ToolStripItem)toolStripComboBox1).Size = new System.Drawing.Size(140, 25);
			toolStripComboBox1.SelectedIndexChanged += toolStripComboBox1_SelectedIndexChanged;
			((ToolStripComboBox)toolStripComboBox2).DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBox2.DropDownWidth = 30;
			toolStripComboBox2.Items.AddRange(new object[16]
			{
				"10", "11", "12", "14", "16", "18", "20", "22", "24", "26",
				"28", "36", "48", "72", "8", "9"
			});
			((ToolStripItem)toolStripComboBox2).Name = "toolStripComboBox2";
			((ToolStripComboBox)toolStripComboBox2).Size = new System.Drawing.Size(75, 25);
			toolStripComboBox2.Sorted = true;
			toolStripComboBox2.SelectedIndexChanged += toolStripComboBox2_SelectedIndexChanged;
			((ToolStripItem)toolStripMenuItem1).Name = "toolStripMenuItem1";
			((ToolStripItem)toolStripMenuItem1).Size = new System.Drawing.Size(172, 6);
			((ToolStripItem)cutToolStripMenuItem).Name = "cutToolStripMenuItem";
			((ToolStripItem)cutToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)cutToolStripMenuItem).Text = "Cut";
			((ToolStripItem)cutToolStripMenuItem).Click += cutToolStripMenuItem_Click;
			((ToolStripItem)copyToolStripMenuItem).Name = "copyToolStripMenuItem";
			((ToolStripItem)copyToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)copyToolStripMenuItem).Text = "Copy";
			((ToolStripItem)copyToolStripMenuItem).Click += copyToolStripMenuItem_Click;
			((ToolStripItem)pasteToolStripMenuItem).Name = "pasteToolStripMenuItem";
			((ToolStripItem)pasteToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)pasteToolStripMenuItem).Text = "Paste";
			((ToolStripItem)pasteToolStripMenuItem).Click += pasteToolStripMenuItem_Click;
			((ToolStripItem)deleteToolStripMenuItem).Name = "deleteToolStripMenuItem";
			((ToolStripItem)deleteToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)deleteToolStripMenuItem).Text = "Delete";
			((ToolStripItem)deleteToolStripMenuItem).Click += deleteToolStripMenuItem_Click;
			editToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((ToolStripItem)editToolStripMenuItem).Name = "editToolStripMenuItem";
			((ToolStripItem)editToolStripMenuItem).Size = new System.Drawing.Size(175, 22);
			((ToolStripItem)editToolStripMenuItem).Text = "Edit";
			((ToolStripItem)toolStripButton1).DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((ToolStripItem)toolStripButton1).Image = OutlookTemplates.Properties.Resources.text_bold;
			((ToolStripItem)toolStripButton1).ImageTransparentColor = System.Drawing.Color.Magenta;
			((ToolStripItem)toolStripButton1).Name = "toolStripButton1";
			((ToolStripItem)toolStripButton1).Size = new System.Drawing.Size(23, 22);
			((ToolStripItem)toolStripButton1).Tag = (object)"Bold";
			((ToolStripItem)toolStripButton1).Text = "Bold";
			((ToolStripItem)toolStripButton1).Click += toolStripButton1_Click;
			((ToolStripItem)toolStripButton3).DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton3.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Italic, GraphicsUnit.Point, 0);
			((ToolStripItem)toolStripButton3).Image = OutlookTemplates.Properties.Resources.text_italic;
			((ToolStripItem)toolStripButton3).ImageTransparentColor = System.Drawing.Color.Magenta;
			((ToolStripItem)toolStripButton3).Name = "toolStripButton3";
			((ToolStripItem)toolStripButton3).Size = new System.Drawing.Size(23, 22);
			((ToolStripItem)toolStripButton3).Tag = (object)"Italics";
			((ToolStripItem)toolStripButton3).Text = "Italics";
			((ToolStripItem)toolStripButton3).ToolTipText = "Italics";
			((ToolStripItem)toolStripButton3).Click += toolStripButton3_Click;
			((ToolStripItem)toolStripButton2).DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton2.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Underline, GraphicsUnit.Point, 0);
			((ToolStripItem)toolStripButton2).Image = OutlookTemplates.Properties.Resources.text_underline;
			((ToolStripItem)toolStripButton2).ImageTransparentColor = System.Drawing.Color.Magenta;
			((ToolStripItem)toolStripButton2).Name = "toolStripButton2";
			((ToolStripItem)toolStripButton2).Size = new System.Drawing.Size(23, 22);
			((ToolStripItem)toolStripButton2).Tag = (object)"Underline";
			((ToolStripItem)toolStripButton2).Text = "Underline";
			((ToolStripItem)toolStripButton2).Click += toolStripButton2_Click;
			((ToolStripItem)toolStripButton4).DisplayStyle = ToolStripItemDisplayStyle.Image;
			((ToolStripItem)toolStripButton4).Image = OutlookTemplates.Properties.Resources.color_swatch;
			((ToolStripItem)toolStripButton4).ImageTransparentColor = System.Drawing.Color.Magenta;
			((ToolStripItem)toolStripButton4).Name = "toolStripButton4";
			((ToolStripItem)toolStripButton4).Size = new System.Drawing.Size(23, 22);
			((ToolStripItem)toolStripButton4).Tag = (object)"Color";
			((ToolStripItem)toolStripButton4).Click += toolStripButton4_Click;
			((ToolStripItem)toolStripButton5).DisplayStyle = ToolStripItemDisplayStyle.Image;
			((ToolStripItem)toolStripButton5).Image = OutlookTemplates.Properties.Resources.text_list_bullets;
			((ToolStripItem)toolStripButton5).ImageTransparentColor = System.Drawing.Color.Magenta;
			((ToolStripItem)toolStripButton5).Name = "toolStripButton5";
			((ToolStripItem)toolStripButton5).Size = new System.Drawing.Size(23, 22);
			((ToolStripItem)toolStripButton5).Text = "Bullet";
			((ToolStripItem)toolStripButton5).Click += toolStripButton5_Click;
			((Control)button2).Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			((ButtonBase)button2).Image = OutlookTemplates.Properties.Resources.disk;
			((Control)button2).Location = new System.Drawing.Point(510, 31);
			((Control)button2).Name = "button2";
			((Control)button2).Size = new System.Drawing.Size(27, 27);
			((Control)button2).TabIndex = 8;
			((Control)button2).Tag = (object)"Load";
			((ButtonBase)button2).UseVisualStyleBackColor = true;
			((Control)button2).Click += button2_Click;
			((Control)button1).Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			((ButtonBase)button1).Image = OutlookTemplates.Properties.Resources.folder_page_white;
			((Control)button1).Location = new System.Drawing.Point(478, 31);
			((Control)button1).Name = "button1";
			((Control)button1).Size = new System.Drawing.Size(27, 27);
			((Control)button1).TabIndex = 7;
			((Control)button1).Tag = (object)"Save";
			((ButtonBase)button1).UseVisualStyleBackColor = true;
			((Control)button1).Click += button1_Click;
			((Form)this).AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			((Form)this).AutoScaleMode = AutoScaleMode.Font;
			((Form)this).CancelButton = (IButtonControl)(object)btnCancel;
			((Control)this).ClientSize = new System.Drawing.Size(549, 356);
			((Control)this).Controls.Add((Control)(object)toolStrip1);
			((Control)this).Controls.Add((Control)(object)button2);
			((Control)this).Controls.Add((Control)(object)label1);
			((Control)this).Controls.Add((Control)(object)checkBox1);
			((Control)this).Controls.Add((Control)(object)button1);
			((Control)this).Controls.Add((Control)(object)label2);
			((Control)this).Controls.Add((Control)(object)textBox1);
			((Control)this).Controls.Add((Control)(object)richTextBoxEx1);
			((Control)this).Controls.Add((Control)(object)btnCancel);
			((Control)this).Controls.Add((Control)(object)btnOK);
			((Form)this).MinimumSize = new System.Drawing.Size(418, 345);
			((Control)this).Name = "frmNewTemplate";
			((Form)this).ShowIcon = false;
			((Form)this).ShowInTaskbar = false;
			((Form)this).SizeGripStyle = SizeGripStyle.Hide;
			((Form)this).StartPosition = FormStartPosition.CenterScreen;
			((Control)this).Text = "Template Manager";
			((ToolStrip)mnuContent).ResumeLayout(false);
			((Control)toolStrip1).ResumeLayout(false);
			((Control)toolStrip1).PerformLayout();
			((Control)this).ResumeLayout(false);
			((Control)this).PerformLayout();
		}
	}
}
