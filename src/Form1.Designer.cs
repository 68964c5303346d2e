using System.Windows.Forms;
using System.IO.Ports;
using System.Windows.Forms.VisualStyles;
using System.Media;

namespace Priretra
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lab_Connection1;
        private System.Windows.Forms.TextBox txt_Info_Box;
		private System.Windows.Forms.Label lab_Reader;
		private ToolStripMenuItem aSR400500ToolStripMenuItem;
		private ToolStripMenuItem aSR550ToolStripMenuItem;
		private ToolStripMenuItem aSR600ToolStripMenuItem;
		private ToolStripMenuItem aSR700ToolStripMenuItem;
		private ToolStripMenuItem aSR650ToolStripMenuItem;
		private ToolStripMenuItem aBR105ToolStripMenuItem;
		private ToolStripMenuItem aBR200ToolStripMenuItem;
		private ToolStripMenuItem soundOnToolStripMenuItem;
		private ToolStripMenuItem soundOffToolStripMenuItem;
		private ToolStripMenuItem aIR200ToolStripMenuItem;
		private ToolStripMenuItem aIR300ToolStripMenuItem;
		private ToolStripMenuItem aIR400ToolStripMenuItem;
	}
}
