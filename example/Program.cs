using System;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Instrumentation.Professional;

namespace Example
{
	/// <summary>
	/// Puts a lit LedArrow on a form and runs it. Without a licence key the LedArrow's licence
	/// check refuses it, and the program stops with that LicenseException.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Form form = new Form();
			form.Text = "LedArrow";
			form.ClientSize = new Size(200, 100);

			LedArrow arrow = new LedArrow();
			arrow.Location = new Point(20, 20);
			arrow.Value.AsBoolean = true;
			form.Controls.Add(arrow);

			Application.Run(form);
		}
	}
}
