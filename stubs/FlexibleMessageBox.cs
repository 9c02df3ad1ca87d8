// Stand-in for the third-party FlexibleMessageBox control, which no package registry serves:
// only the members that the program calls, handed on to System.Windows.Forms.MessageBox.
using System.Drawing;
using System.Windows.Forms;

namespace BelraLin
{
	public static class FlexibleMessageBox
	{
		public static Font FONT;

		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}
	}
}
