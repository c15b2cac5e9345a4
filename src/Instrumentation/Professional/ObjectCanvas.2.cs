using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;

using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Delegates;
using Solvonex.Events;
using Solvonex.Interfaces;
using Solvonex;

using Solvonex.Licensing;

using ToolboxBitmaps;
#pragma warning disable 0419
namespace Solvonex.Instrumentation.Professional
{
	/// <summary>
	/// Canvas control that holds annotation items, shares one ScaleAnnotation among them, and
	/// routes mouse, keyboard and focus input to them through a UIInputCollection.
	/// </summary>
	[
	LicenseProvider(typeof(SolvonexLicenseProviderPro)),
	Description("ObjectCanvas"),
	DefaultEvent("Click"),
	DesignerCategory("code"),
	Designer(typeof(Solvonex.Design.ObjectCanvasDesigner)),
	ToolboxBitmap(typeof(ToolboxBitmaps.Access), "ObjectCanvas.bmp"),
	]
	public class ObjectCanvas : ControlBase
	{
		private AnnotationBaseCollection m_Items;
		
		private ScaleAnnotation m_Display;
		private TextLayoutFull m_TextLayout;
		
		private Color m_GrabHandleDisabledColor;

		private ImageList m_ImageListSmall;
		private ImageList m_ImageListLarge;
	
		private UIInputCollection m_UICollection;
		#region Default Methods / Properties
		protected override string GetPlugInTitle()
		{
			return "Object Canvas";
		}
		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.ObjectCanvasEditorPlugIn";
		}
		public ObjectCanvas() : base()
		{
			m_License = LicenseManager.Validate(typeof(ObjectCanvas), this);
			DoCreate();
		}
		~ObjectCanvas()
		{
			Dispose();
		}
		/// <summary>
		/// The item events are hooked here, so every item added later receives the shared Display
		/// scale and the current image lists.
		/// </summary>
		protected override void CreateObjects()
		{
			m_Items = new AnnotationBaseCollection(this);
			m_UICollection = new UIInputCollection(this);
			m_Display = new ScaleAnnotation();
			// Display is registered as a sub-object of the control before SetDefaults assigns its
			// origin and spans.
			AddSubClass(Display);
			m_TextLayout = new TextLayoutFull();

			Items.Changed+= new EventHandler(Items_Changed);
			Items.ObjectAdded += new AddRemoveObjectEventHandler(Items_ObjectAdded);
			Items.ObjectRemoved += new AddRemoveObjectEventHandler(Items_ObjectRemoved);
		}
		protected override void SetDefaults()
		{
			// With origin 0,0 and spans of 100, item positions are read as percentages of the
			// control; an item at X 50 sits at the horizontal middle.
			Display.OriginX = 0;
			Display.OriginY = 0;
			Display.SpanX = 100;
			Display.SpanY = 100;
			
			GrabHandleDisabledColor = Color.Silver;

			ImageListLarge = null;
			ImageListSmall = null;

			m_TextLayout.LineLimit = true;
			m_TextLayout.MeasureTrailingSpaces = false;
			m_TextLayout.NoClip = true;
			m_TextLayout.NoWrap = false;
			m_TextLayout.Trimming = StringTrimming.None;

			m_TextLayout.AlignmentHorizontal.Style = StringAlignment.Center;
			m_TextLayout.AlignmentHorizontal.Margin = 0.5f;

			m_TextLayout.AlignmentVertical.Style = StringAlignment.Center;
			m_TextLayout.AlignmentVertical.Margin = 0.5f;



			base.SetDefaults();
		}
		protected override Size GetDefaultSize()
		{
			return new Size(96, 96);
		}
		#endregion
		#region Properties
		// Not localized as it is not visible in the properties editor.
		private bool ShouldSerializeItems()
		{
			return !(Items.Count == 0);
		}
		private void ResetItems()
		{
			Items.Clear();
		}
		[
		Category("Solvonex"),
		Description(""),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public AnnotationBaseCollection Items
		{
			get
			{
				return m_Items;
			}
		}
		private bool ShouldSerializeDisplay()
		{
			return Display.ShouldSerialize();
		}
		private void ResetDisplay()
		{
			Display.ResetToDefault();
		}
		[
		Category("Solvonex"),
		Description("Contains the properties for the display."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public ScaleAnnotation Display
		{
			get
			{
				return m_Display;
			}
		}
		private bool ShouldSerializeGrabHandleDisabledColor()
		{
			return PropertyShouldSerialize("GrabHandleDisabledColor");
		}
		private void ResetGrabHandleDisabledColor()
		{
			PropertyReset("GrabHandleDisabledColor");
		}
		[
		RefreshProperties(RefreshProperties.All),
		Category("Solvonex"),
		Description("")
		]
		public Color GrabHandleDisabledColor
		{
			get
			{
				return m_GrabHandleDisabledColor;
			}
			set
			{
				// The default is recorded before the equality check, so assigning the same value
				// still updates the stored default.
				PropertyUpdateDefault("GrabHandleDisabledColor", value);

				if (GrabHandleDisabledColor != value)
				{
					m_GrabHandleDisabledColor = value;
					DoPropertyChange(this, "GrabHandleDisabledColorv");
				}
			}
		}
		private bool ShouldSerializeImageListSmall()
		{
			return PropertyShouldSerialize("ImageListSmall");
		}
		private void ResetImageListSmall()
		{
			PropertyReset("ImageListSmall");
		}
		/// <summary>
		/// This property represents the components image list of small images..
		/// </summary>
		[
		Category("Solvonex"),
		RefreshProperties(RefreshProperties.All),
		Description(""),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public ImageList ImageListSmall
		{
			get
			{
				return m_ImageListSmall;
			}
			set
			{
				PropertyUpdateDefault("ImageListSmall", value);

				if (ImageListSmall != value)
				{
					m_ImageListSmall = value;

					// Items already in the collection get the new list here; items added later
					// receive it in Items_ObjectAdded.
					foreach (AnnotationBase a in Items)
					{
						if (a is AnnotationImage)
						{
							(a as IAnnotationImage).SetImageListSmall(value);
						}

					}

					DoPropertyChange(this, "ImageListSmall");
				}
			}
		}
		private bool ShouldSerializeImageListLarge()
		{
			return PropertyShouldSerialize("ImageListLarge");
		}
		private void ResetImageListLarge()
		{
			PropertyReset("ImageListLarge");
		}
		/// <summary>
		/// This property represents the components image list of large images..
		/// </summary>
		[
		Category("Solvonex"),
		RefreshProperties(RefreshProperties.All),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Description("")
		]
		public ImageList ImageListLarge
		{
			get
			{
				return m_ImageListLarge;
			}
			set
			{
				PropertyUpdateDefault("ImageListLarge", value);

				if (ImageListLarge != value)
				{
					m_ImageListLarge = value;

					foreach (AnnotationBase a in Items)
					{
						if (a is AnnotationImage)
						{
							(a as IAnnotationImage).SetImageListLarge(value);
						}

					}

					DoPropertyChange(this, "ImageListLarge");
				}
			}
		}
		#endregion
		#region Internal Mouse/Keyboard events
		protected override void InternalOnMouseLeft(MouseEventArgs e)
		{
			m_UICollection.MouseLeft(e);
		}
		protected override void InternalOnMouseUp(MouseEventArgs e)
		{
			m_UICollection.MouseUp(e);
		}

		protected override void InternalOnMouseWheel(MouseEventArgs e)
		{
			m_UICollection.MouseWheel(e);
		}
		protected override void InternalOnKeyDown(KeyEventArgs e)
		{
			m_UICollection.KeyDown(e);
		}
		protected override void InternalOnKeyUp(KeyEventArgs e)
		{
			m_UICollection.KeyUp(e);
		}
		protected override void InternalOnDoubleClick(MouseEventArgs e)
		{
			m_UICollection.DoubleClick(e);
		}
		/// <summary>
		/// When no input item handles the move, the cursor goes back to the default arrow, so an
		/// item's cursor does not remain after the pointer leaves it.
		/// </summary>
		protected override void InternalOnMouseMove(MouseEventArgs e)
		{
			if (!m_UICollection.MouseMove(e))
			{
				Cursor = Cursors.Default;
			}
		}
		protected override void OnLostFocus(EventArgs e)
		{
			// Items are told first so they can drop any hover or drag state, then the cursor is
			// reset before the base handler runs.
			m_UICollection.LostFocus(e);
			Cursor = Cursors.Default;
			base.OnLostFocus(e);
		}
		protected override void OnGotFocus(EventArgs e)
		{
			m_UICollection.GotFocus(e);
			base.OnGotFocus(e);
		}

		#endregion
		#region Events
		private void Items_Changed(object sender, EventArgs e)
		{
			DoPropertyChange(this, "Items");
		}
		/// <summary>
		/// An added item is bound to the shared Display scale and registered for input, so it draws
		/// and hit-tests in canvas coordinates.
		/// </summary>
		private void Items_ObjectAdded(object sender, ObjectEventArgs e)
		{
			(e.Object as IAnnotationBase).Scale = Display;
			m_UICollection.Add(e.Object as IUIInput);

			if (e.Object is Solvonex.Interfaces.IAnnotationImage)
			{
				(e.Object as Solvonex.Interfaces.IAnnotationImage).SetImageListSmall(ImageListSmall);
				(e.Object as Solvonex.Interfaces.IAnnotationImage).SetImageListLarge(ImageListLarge);
			}
		}
		/// <summary>
		/// Reverses the binding made in Items_ObjectAdded, so a removed item keeps no reference to
		/// this canvas's scale or image lists.
		/// </summary>
		private void Items_ObjectRemoved(object sender, ObjectEventArgs e)
		{
			(e.Object as IAnnotationBase).Scale = null;
			m_UICollection.Remove(e.Object as IUIInput);

			if (e.Object is Solvonex.Interfaces.IAnnotationImage)
			{
				(e.Object as Solvonex.Interfaces.IAnnotationImage).SetImageListSmall(null);
				(e.Object as Solvonex.Interfaces.IAnnotationImage).SetImageListLarge(null);
			}
		}
		#endregion
		#region Drawing
		protected override void DoPaint(PaintArgs p)
		{
			string caption;

			// The pixel bounds are refreshed on every paint before any item draws, so items follow
			// changes in control size.
			Display.PixelLeft = p.Left;
			Display.PixelTop = p.Top;
			Display.PixelWidth = p.Width;
			Display.PixelHeight = p.Height;

			foreach (IAnnotationBase item in Items)
			{
				item.Draw(p, GrabHandleDisabledColor);
			}

			// The dashed frame and caption appear only at design time on an empty canvas, so an
			// empty canvas at run time paints only what the base draws.
			if ((Designing) && (Items.Count == 0))
			{
				caption = "Object Canvas" + "\n\n" + "No Objects" + "\n" + "Added";

				p.Graphics.DrawRectangle(p.Graphics.Pen(Color.Black, DashStyle.Custom, 10, 10), Rectangle.Inflate(p.DrawRectangle, -2, -2));
				m_TextLayout.Draw(p.Graphics, Font, p.Graphics.Brush(ForeColor), caption, p.DrawRectangle);

			}
		}
		#endregion
	}
}
#pragma warning restore 0419
