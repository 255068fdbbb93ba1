using System;
using System.Drawing;
using System.Windows.Forms;

namespace OutlookTemplates
{
	/// <summary>
	/// A RichTextBox whose formatting calls change one property of the selected text and keep the
	/// others, one stretch of characters of one font at a time, so a selection of mixed fonts keeps
	/// its mix and each stretch stays one run of the RTF.
	/// </summary>
	public class RichTextBoxEx : RichTextBox
	{
		private bool changing;

		public void SetSelectionFont(string face)
		{
			ChangeFont(font => new Font(face, font.Size, font.Style));
		}

		public void SetSelectionSize(float size)
		{
			ChangeFont(font => new Font(font.FontFamily, size, font.Style));
		}

		public void SetSelectionBold(bool bold)
		{
			ChangeStyle(FontStyle.Bold, bold);
		}

		public void SetSelectionItalic(bool italic)
		{
			ChangeStyle(FontStyle.Italic, italic);
		}

		public void SetSelectionUnderlined(bool underlined)
		{
			ChangeStyle(FontStyle.Underline, underlined);
		}

		private void ChangeStyle(FontStyle style, bool on)
		{
			ChangeFont(font => new Font(font, on ? font.Style | style : font.Style & ~style));
		}

		/// <summary>
		/// With nothing selected the change applies to the text typed next.
		/// </summary>
		private void ChangeFont(Func<Font, Font> change)
		{
			int start = SelectionStart;
			int length = SelectionLength;
			if (length == 0)
			{
				SelectionFont = change(SelectionFont ?? Font);
				return;
			}
			changing = true;
			for (int i = start, end; i < start + length; i = end)
			{
				Font font = CharacterFont(i);
				end = i + 1;
				while (end < start + length && CharacterFont(end).Equals(font))
				{
					end++;
				}
				Select(i, end - i);
				SelectionFont = change(font);
			}
			changing = false;
			Select(start, length);
		}

		/// <summary>
		/// Mono reports the font of the character before the last one for the text's last
		/// character, so that one is read from a copy that has a character after it. RTF keeps
		/// sizes in half points, so where the copy's font matches the one before it but for less
		/// than half a point of size, the last character has that font.
		/// </summary>
		private Font CharacterFont(int index)
		{
			Select(index, 1);
			Font font = SelectionFont ?? Font;
			if (index < TextLength - 1)
			{
				return font;
			}
			using (RichTextBox copy = new RichTextBox())
			{
				copy.Rtf = SelectedRtf;
				copy.AppendText(" ");
				copy.Select(0, 1);
				Font last = copy.SelectionFont ?? Font;
				bool same = last.Name == font.Name && last.Style == font.Style && Math.Abs(last.Size - font.Size) < 0.5f;
				return same ? font : last;
			}
		}

		protected override void OnSelectionChanged(EventArgs e)
		{
			if (!changing)
			{
				base.OnSelectionChanged(e);
			}
		}
	}
}
