/*
 * Shows traffic in its own window: each Append call adds one timestamped, tagged line to a
 * read-only monospace text box that fills the form, and byte frames are decoded as ASCII first.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BelraLin.Lib.IpUdp
{
    /// <summary>
    /// The traffic window: one line per call, with the time, the tag and the frame as ASCII text.
    /// </summary>
    public class IpUdp_Logger : Form
    {
        private TextBox txtLog;

        public IpUdp_Logger(IpUdp com)
        {
            txtLog = new TextBox();
            txtLog.Multiline = true;
            txtLog.ReadOnly = true;
            txtLog.ScrollBars = ScrollBars.Both;
            txtLog.WordWrap = false;
            txtLog.Dock = DockStyle.Fill;
            txtLog.Font = new Font(FontFamily.GenericMonospace, 9F);
            Controls.Add(txtLog);
            ClientSize = new Size(800, 400);
            Text = "Logger";
        }

        public void Append(string tag, byte[] data)
        {
            // Bytes above 0x7F decode as '?', so non-ASCII frame content is not shown as it was
            // sent.
            Append(tag, Encoding.ASCII.GetString(data));
        }

        public void Append(string tag, string text)
        {
            // The tag is left-aligned in five columns; a longer tag is not cut and pushes the text
            // right.
            txtLog.AppendText(string.Format("{0:HH:mm:ss.fff} {1,-5} {2}", DateTime.Now, tag, text) + Environment.NewLine);
        }
    }
}
