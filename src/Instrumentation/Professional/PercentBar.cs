/*
 * Draws a bar of stacked coloured segments, one per item, each as tall as that item's share of the
 * drawing height, with a legend drawn to its right. Auto-size makes the control as wide as the
 * legend's required size plus BarWidth. Manual sizing goes the other way and sets BarWidth to the
 * inner width the legend leaves. Changes to the legend, its columns and formats, any item, the
 * collection or the control's font re-run auto-size. SetDefaults and SetComponentDefaults use
 * Legend and Items, which stay null until CreateObjects has run.
 */
namespace Solvonex.Instrumentation.Professional
{
	using System;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using Solvonex.Design;
	using Solvonex.Classes;
	using Solvonex.Types;
	using Solvonex.Delegates;
	using Solvonex.Interfaces;

	/// <summary>Percent Bar</summary>
	[DefaultEvent("Click")]
	[Description("PercentBar")]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "PercentBar.bmp")] // Provide ToolBox Icon
	[Designer( typeof( PercentBarDesigner ) )]
	[DesignerCategory("code")]
	[LicenseProviderAttribute(typeof(SolvonexLicenseProviderPro))]
	public class PercentBar : ControlBase
	{
		private PercentItemCollection m_Items = null;
		private PercentLegend m_Legend = null;
		/// <summary>
		/// Bar width in pixels, set to 40 by SetDefaults; ManualSizeFixup can overwrite it with
		/// zero or a negative width, and then DoPaint draws only the legend.
		/// </summary>
		private int m_BarWidth = 0;
		private PercentDisplayDrawStyle m_DrawStyle = PercentDisplayDrawStyle.Gradient;

		#region PlugIn Functions

		protected override string GetPlugInTitle()
		{
			return "Percent Bar";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.PercentBarEditorPlugIn";
		}

		#endregion PlugIn Functions


		/// <summary>Initializes a new instance of the Solvonex.Instrumentation.Professional.PercentBar class.</summary>
		public PercentBar()
			: base()
		{
			// LicenseManager.Validate throws a LicenseException when no valid license is granted,
			// so construction stops before DoCreate runs.
			m_License = System.ComponentModel.LicenseManager.Validate(typeof (PercentBar), this);
			DoCreate();
		}

		~PercentBar()
		{
			Dispose(false);
		}

		/// <summary>Creates sub-components and other objects.</summary>
		protected override void CreateObjects()
		{
			m_Items = new PercentItemCollection(this);
			m_Legend = new Solvonex.Classes.PercentLegend();
			// Registered through the Legend property, which reads m_Legend, so the field must be
			// assigned first.
			AddSubClass( Legend );
		}


		/// <summary>Sets the default values for the component collections.</summary>
		protected override void SetComponentDefaults()
		{
			Items.Reset();
		}

		/// <summary>Sets the properties to their default values.</summary>
		protected override void SetDefaults()
		{
			base.SetDefaults();
			BarWidth = 40;
			DrawStyle = PercentDisplayDrawStyle.Gradient;
			Border.Style = BorderStyleControl.Outdent;
			Border.ThicknessDesired = 15;
			Border.Margin = 10;
			Legend.ColumnValue.Format.PrecisionStyle = PrecisionStyle.Decimals;
			Legend.ColumnValue.Format.Precision = 2;
			Legend.ColumnValue.Format.UnitsText = "";
			Legend.ColumnValue.Margin = 1;
			Legend.ColumnValue.WidthMin = 3 * 2;
			Legend.ColumnValue.Visible = false;
			Legend.ColumnPercent.Format.PrecisionStyle = PrecisionStyle.Decimals;
			Legend.ColumnPercent.Format.Precision = 2;
			Legend.ColumnPercent.Format.UnitsText = "%";
			Legend.ColumnPercent.Margin = 1;
			Legend.ColumnPercent.WidthMin = 3 * 2;
			Legend.ColumnPercent.Visible = false;
			Legend.Visible = true;
			Legend.Margin = 3;
			// Copies the value margin, so with the line above the title margin is 1.
			Legend.TitleMargin = Legend.ColumnValue.Margin;
			Legend.RowSpacing = 1 / 2.0;
			Legend.ForeColor = Color.Empty;
			Legend.Font = null;
		}

		/// <summary>Clears the collections before they are loaded from the persistence file or resource.</summary>
		public override void LoadingBegin()
		{
			base.LoadingBegin();
			// Clearing here means items loaded from persistence replace the default items instead
			// of being appended to them.
			Items.Clear();
		}

		protected override System.Drawing.Size GetDefaultSize()
		{
			return new System.Drawing.Size(159, 101);
		}

		/// <summary>
		/// The passed inner sizes are ignored: width is the legend width plus BarWidth and height
		/// is the legend height, e.g. a legend of 80x60 with BarWidth 40 gives 120x60.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
            Size item_size = new Size();
            PaintArgs p;
            Graphics g = this.CreateGraphics();
            p = new PaintArgs(g, InnerRectangle, Color.Empty);
            item_size = ((IPercentLegend)Legend).GetRequiredSize(p, Items);
            // Graphics from CreateGraphics must be disposed by the caller.
            g.Dispose();

            return new System.Drawing.Size(item_size.Width + BarWidth, item_size.Height);
		}

		protected override void ManualSizeFixup(int innerWidth, int innerHeight)
		{
			// Returns before the window handle exists, so no Graphics is created and BarWidth
			// keeps its current value.
			if (!IsHandleCreated)
				return;
            Size item_size = new Size();
            PaintArgs p;
            Graphics g = this.CreateGraphics();
            p = new PaintArgs(g, InnerRectangle, Color.Empty);
            item_size = ((IPercentLegend)Legend).GetRequiredSize(p, Items);
            // Whatever width the legend does not need goes to the bar, e.g. inner width 120 with a
            // legend 80 wide gives BarWidth 40; the setter re-runs auto-size only when this
            // changes the value.
            BarWidth = innerWidth - item_size.Width;
            g.Dispose();
		}

		/// <summary>Called before any component or object property has changed to provide a hook into the property change operation.</summary>
		/// <param name="sender">The object whoes property has changed.</param>
		/// <param name="propertyName">The property name that has changed.</param>
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// Each sender that can alter the legend's required size triggers auto-size; the base
			// hook then runs for every sender.
			if (sender == Legend)
				DoAutoSize();
			if (sender == Legend.ColumnPercent)
				DoAutoSize();
			if (sender == Legend.ColumnValue)
				DoAutoSize();
			if (sender == Legend.ColumnPercent.Format)
				DoAutoSize();
			if (sender == Legend.ColumnValue.Format)
				DoAutoSize();
			if (sender is PercentItem)
				DoAutoSize();
			if (sender == Items)
				DoAutoSize();
			if (sender == this)
			{
				if (propertyName == "Font")
					DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}



		private Boolean ShouldSerializeItems()
		{
			// Always true, so the designer writes the item collection even when it holds only
			// default items.
			return true;
		}
		private void ResetItems()
		{
			Items.Reset();
		}

		/// <summary>Gets or sets the items collection.</summary>
		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PercentItemCollection Items
		{
			get { return m_Items; }
		}

		private Boolean ShouldSerializeLegend() { return ((ISubClassBase)Legend).ShouldSerialize(); }
		private void ResetLegend() { ((ISubClassBase)Legend).ResetToDefault(); }

		/// <summary>Legend properties</summary>
		[Category("Solvonex")]
		[Description("Legend properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PercentLegend Legend
		{
			get { return m_Legend; }
		}

		private Boolean ShouldSerializeBarWidth() { return PropertyShouldSerialize("BarWidth"); }
		private void ResetBarWidth() { PropertyReset("BarWidth"); }
		/// <summary>Percentage bar width</summary>
		[Category("Solvonex")]
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public int BarWidth
		{
			get { return m_BarWidth; }
			set
			{
				PropertyUpdateDefault("BarWidth", value);
				// Only a real change stores the value, re-runs auto-size and raises the change
				// notification.
				if (BarWidth != value)
				{
					m_BarWidth = value;
					DoAutoSize();
					DoPropertyChange(this, "BarWidth");
				}
			}
		}

		private Boolean ShouldSerializeDrawStyle() { return PropertyShouldSerialize("DrawStyle"); }
		private void ResetDrawStyle() { PropertyReset("DrawStyle"); }
		/// <summary>Display draw style</summary>
		[Category("Solvonex")]
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public PercentDisplayDrawStyle DrawStyle
		{
			get { return m_DrawStyle; }
			set
			{
				PropertyUpdateDefault("DrawStyle", value);
				// Unlike BarWidth, a style change does not re-run auto-size, since it does not
				// affect the size.
				if (m_DrawStyle != value)
				{
					m_DrawStyle = value;
					DoPropertyChange(this, "DrawStyle");
				}
			}
		}

		protected override void DoPaint(Solvonex.Classes.PaintArgs p)
		{
            Brush c;
			// Each segment's height is a share of this full drawing height.
			var height = p.Height;
            Size item_size = ((IPercentLegend)Legend).GetRequiredSize(p, Items);
            System.Drawing.Rectangle legend_rectangle;

            var ps = new iRectangle(p.DrawRectangle);
			// Centres bar and legend together horizontally, e.g. width 200, BarWidth 40 and legend
			// width 80 give a left offset of 40.
			ps.Left = p.Left + (p.Width - BarWidth - item_size.Width) / 2;
            ps.Width = BarWidth;
            // The legend starts at the bar's right edge and spans the full drawing height.
            legend_rectangle = new System.Drawing.Rectangle(ps.Right, p.Top, p.Width - ps.Width, p.Height);

            // With no positive bar width, no segments are drawn but the legend still is.
            if (BarWidth > 0)
			{
				foreach (Solvonex.Classes.PercentItem item in Items)
				{
					// Shares are truncated to whole pixels, e.g. height 100 and a share of 0.333
					// give 33, so the stack can end a few pixels short of the bottom.
					ps.Height = (int)(height * Items.GetItemPercent(item));
					// Zero-height segments are skipped, so no brush is built for an empty
					// rectangle and the offset does not move.
					if (ps.Height != 0)
					{
						if (DrawStyle == Types.PercentDisplayDrawStyle.Gradient)
						{
                            // Angle 0 makes a horizontal gradient; the triangular blend peaks at
                            // the centre, so the segment runs from darker edges to the item colour
                            // in the middle.
                            c = new LinearGradientBrush(ps.Rectangle, iColors.Darken1(item.Color), item.Color, 0f);
                            (c as LinearGradientBrush).SetBlendTriangularShape(0.5f, 1.0f);
						}
						else
							c = new SolidBrush(item.Color);
						p.Graphics.FillRectangle(c, ps.Rectangle);
						// Each brush is disposed right after its fill.
						c.Dispose();
						// Moves down by this segment's height so the next item is stacked directly
						// below.
						ps.OffsetY(ps.Height);
					}
				}
			}

            ((IPercentLegend)Legend).Draw(p, Items, legend_rectangle);
		}

	}
}
