using System;
using System.ComponentModel;
using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// A text layout aligned across only (Alignment), drawn upside down when Flipped.
	/// </summary>
	[Description("Contains the layout of the text.")]
	public class TextLayoutHorizontal : TextLayoutBase, ITextLayoutHorizontal
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Text Layout";
		}

		#endregion

		private bool m_Flipped;

		public TextLayoutHorizontal()
		{
			DoCreate();
		}

		#region Alignment

		/// <summary>
		/// The horizontal alignment; the text keeps to the top of its rectangle. It is persisted
		/// as AlignmentHorizontal.
		/// </summary>
		[Description("Contains the alignment of the text.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TextLayoutAlignment Alignment
		{
			get { return AlignmentHorizontal; }
		}

		#endregion

		#region Flipped

		private bool ShouldSerializeFlipped()
		{
			return PropertyShouldSerialize("Flipped");
		}

		private void ResetFlipped()
		{
			PropertyReset("Flipped");
		}

		[Description("Specifies whether the text is drawn upside down.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Flipped
		{
			get { return m_Flipped; }
			set
			{
				PropertyUpdateDefault("Flipped", value);
				if (Flipped != value)
				{
					m_Flipped = value;
					DoPropertyChange(this, "Flipped");
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// The size the text needs, with the alignment margin on both sides.
		/// </summary>
		public Size GetRequiredSize(string text, Font font, GraphicsAPI g)
		{
			int margin = (int)Math.Round(Alignment.Margin * font.Height);

			using (StringFormat format = GetStringFormat())
			{
				SizeF size = g.Graphics.MeasureString(text, font, new PointF(0, 0), format);

				return new Size((int)Math.Ceiling(size.Width) + 2 * margin, (int)Math.Ceiling(size.Height));
			}
		}

		/// <summary>
		/// Draws the text in the rectangle; Flipped turns it half a turn about the rectangle's
		/// centre.
		/// </summary>
		public new void Draw(GraphicsAPI g, Font font, Brush brush, string text, Rectangle r)
		{
			if (!Flipped)
			{
				base.Draw(g, font, brush, text, r);
				return;
			}

			System.Drawing.Drawing2D.GraphicsState state = g.Graphics.Save();
			g.Graphics.TranslateTransform(r.Left + r.Width / 2f, r.Top + r.Height / 2f);
			g.Graphics.RotateTransform(180);
			g.Graphics.TranslateTransform(-(r.Left + r.Width / 2f), -(r.Top + r.Height / 2f));
			base.Draw(g, font, brush, text, r);
			g.Graphics.Restore(state);
		}

		#endregion
	}
}
