/*
 * Loads the editor's toolbar images from PNG files embedded in the assembly under the name
 * OutlookTemplates.Properties.<name>.png. Each property read builds a new Bitmap, which the caller
 * then owns.
 */
using System.Drawing;

namespace OutlookTemplates.Properties
{
	/// <summary>
	/// The editor's toolbar images, embedded from Properties/*.png (blank placeholders).
	/// </summary>
	internal static class Resources
	{
		private static Bitmap Image(string name)
		{
			// A name that is not embedded gives a null stream, and the Bitmap constructor rejects
			// that with an exception. Example: text_bold reads
			// OutlookTemplates.Properties.text_bold.png.
			return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("OutlookTemplates.Properties." + name + ".png"));
		}

		internal static Bitmap text_bold { get { return Image("text_bold"); } }
		internal static Bitmap text_italic { get { return Image("text_italic"); } }
		internal static Bitmap text_underline { get { return Image("text_underline"); } }
		internal static Bitmap color_swatch { get { return Image("color_swatch"); } }
		internal static Bitmap text_list_bullets { get { return Image("text_list_bullets"); } }
		internal static Bitmap disk { get { return Image("disk"); } }
		internal static Bitmap folder_page_white { get { return Image("folder_page_white"); } }
	}
}
