using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Solvonex.Classes;

// WinForms under Mono is not safe across threads: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Solvonex.Tests
{
	/// <summary>
	/// Makes a control behind its licence check: the object is made without its own constructor,
	/// then the base constructors and what the constructor does after the check are run on it.
	/// </summary>
	public static class Make
	{
		public static T Control<T>() where T : ControlBase
		{
			var c = (T)FormatterServices.GetUninitializedObject(typeof(T));
			typeof(T).BaseType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(c, null);
			typeof(ControlBase).GetMethod("DoCreate", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(c, null);
			return c;
		}

		/// <summary>
		/// Puts the control on a new form and shows it.
		/// </summary>
		public static Form OnForm(Control c)
		{
			var form = new Form { ClientSize = new Size(300, 300) };
			form.Controls.Add(c);
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static Bitmap Paint(Control c)
		{
			var bitmap = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bitmap, new Rectangle(0, 0, c.Width, c.Height));
			return bitmap;
		}

		/// <summary>
		/// Calls a non-public method of an object.
		/// </summary>
		public static object Call(object o, string method, params object[] args)
		{
			return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
		}
	}
}
