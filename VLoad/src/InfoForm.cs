/*
 * Shows the given name in a dialog, switching its label to a 22-point font from the third family
 * of Global.pfc when that family exists.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Media;
using VLoad.Properties;

namespace VLoad
{
	public partial class InfoForm : DevExpress.XtraEditors.XtraForm
	{
		public InfoForm(String name)
		{
			InitializeComponent();
			// Any exception is swallowed, so the form still opens.
			try
			{
				labelControlName.Text = name;
				// Index 2 needs at least three families; otherwise the designer font stays.
				if (Global.pfc.Families.Length > 2)
				{
					labelControlName.Font = new System.Drawing.Font(Global.pfc.Families[2], 22f);
				}
			}
			catch (Exception)
			{
			}
		}

		private void InfoForm_Paint(object sender, PaintEventArgs e)
		{

		}
	}
}
