using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the instrumentation controls. A derived constructor validates its licence, then
	/// calls DoCreate, which builds the sub-objects (CreateObjects) and sets the defaults
	/// (SetDefaults). A property change repaints the control, at most UpdateFrameRate times a
	/// second, and reaches PropertyChangedHook. With AutoSize the control takes the size
	/// CalculateAutoSize gives, and a manual resize is passed to ManualSizeFixup. DoPaint draws
	/// inside the border in unrotated coordinates, and the mouse reaches the control in them.
	/// </summary>
	[ToolboxItem(false)]
	[Editor(typeof(Solvonex.Design.PlugInComponentEditor), typeof(ComponentEditor))]
	public class ControlBase : Control, IComponentBase
	{
		#region Member Variables

		/// <summary>
		/// The licence granted to this control.
		/// </summary>
		protected License			m_License;

		private PropertyDefaults	m_Defaults;
		private bool				m_SettingDefaults;
		private bool				m_Creating;
		private bool				m_Loading;
		private bool				m_AutoSize;
		private bool				m_AutoSizing;
		private bool				m_Rotating;
		private RotationQuad		m_Rotation;
		private int					m_UpdateFrameRate;
		private BorderControl		m_Border;
		private Timer				m_AnimationTimer;
		private Timer				m_UpdateTimer;
		private DateTime			m_LastUpdate;
		private Color				m_Color;

		#endregion

		#region PlugIn Information

		protected virtual string GetPlugInTitle()
		{
			return "";
		}

		protected virtual string GetPlugInClassName()
		{
			return "";
		}

		internal string PlugInTitle		{ get { return GetPlugInTitle(); } }
		internal string PlugInClassName	{ get { return GetPlugInClassName(); } }

		#endregion

		#region Construction, Destruction and Initialization

		public ControlBase()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			ModifyStyle();
		}

		/// <summary>
		/// Lets a control set further styles when it is made.
		/// </summary>
		protected virtual void ModifyStyle()
		{
		}

		/// <summary>
		/// Builds the sub-objects, then sets the defaults and sizes the control.
		/// </summary>
		protected void DoCreate()
		{
			m_Defaults			= new PropertyDefaults(this);
			m_Border			= new BorderControl();
			AddSubClass(m_Border);

			m_Creating			= true;
			try
			{
				CreateObjects();
			}
			finally
			{
				m_Creating = false;
			}

			m_SettingDefaults	= true;
			try
			{
				SetDefaults();
			}
			finally
			{
				m_SettingDefaults = false;
			}
			DoAutoSize();
		}

		protected virtual void CreateObjects()
		{
		}

		protected virtual void SetDefaults()
		{
			AutoSize		= true;
			Rotation		= RotationQuad.Deg0;
			UpdateFrameRate	= 50;
		}

		/// <summary>
		/// Makes the control the owner of a sub-object, so that its changes repaint the control.
		/// </summary>
		protected void AddSubClass(SubClassBase subClass)
		{
			subClass.SetControl(this);
		}

		/// <summary>
		/// Lets a control set example values when it is first put on a designer's surface.
		/// </summary>
		protected virtual void SetComponentDefaults()
		{
		}

		/// <summary>
		/// Runs SetComponentDefaults for the control's designer, and sizes the control to the
		/// items it set.
		/// </summary>
		internal void DoSetComponentDefaults()
		{
			SetComponentDefaults();
			DoAutoSize();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				AnimationTimerDestroy();
				if (m_UpdateTimer != null)
					m_UpdateTimer.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Loading

		/// <summary>
		/// True between LoadingBegin and LoadingEnd, while the designer sets the properties.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Loading
		{
			get { return m_Loading; }
		}

		public virtual void LoadingBegin()
		{
			m_Loading = true;
		}

		public virtual void LoadingEnd()
		{
			m_Loading = false;
			Loaded();
			DoAutoSize();
			Invalidate();
		}

		/// <summary>
		/// Called by LoadingEnd once the designer has set the properties.
		/// </summary>
		protected virtual void Loaded()
		{
		}

		#endregion

		#region Defaults

		/// <summary>
		/// True while SetDefaults runs: the values set then are the defaults.
		/// </summary>
		internal bool SettingDefaults
		{
			get { return m_SettingDefaults; }
		}

		/// <summary>
		/// True while CreateObjects builds the sub-objects.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Creating
		{
			get { return m_Creating; }
		}

		protected void PropertyUpdateDefault(string propertyName, object value)
		{
			if (m_SettingDefaults)
				m_Defaults.Update(propertyName, value);
		}

		protected bool PropertyShouldSerialize(string propertyName)
		{
			m_GettingDefault = true;
			try
			{
				return m_Defaults.ShouldSerialize(propertyName);
			}
			finally
			{
				m_GettingDefault = false;
			}
		}

		protected void PropertyReset(string propertyName)
		{
			m_Defaults.Reset(propertyName);
		}

		#endregion

		#region Property Changes

		/// <summary>
		/// Called when a property of the control or of one of its sub-objects changed; a change
		/// of the border re-sizes the control. Repaints at most UpdateFrameRate times a second: a
		/// change that comes sooner is painted when the time is up.
		/// </summary>
		protected internal void DoPropertyChange(object sender, string propertyName)
		{
			PropertyChangedHook(sender, propertyName);
			if (sender == m_Border)
				DoAutoSize();

			if (m_UpdateTimer != null && m_UpdateTimer.Enabled)
				return;
			// No rate set (while the control is made): no limit.
			double wait = 1000.0 / UpdateFrameRate - (DateTime.Now - m_LastUpdate).TotalMilliseconds;
			if (UpdateFrameRate <= 0 || wait <= 0)
			{
				UpdateTimer_Tick(this, EventArgs.Empty);
				return;
			}
			if (m_UpdateTimer == null)
			{
				m_UpdateTimer		= new Timer();
				m_UpdateTimer.Tick	+= new EventHandler(UpdateTimer_Tick);
			}
			m_UpdateTimer.Interval = (int)Math.Ceiling(wait);
			m_UpdateTimer.Start();
		}

		private void UpdateTimer_Tick(object sender, EventArgs e)
		{
			if (m_UpdateTimer != null)
				m_UpdateTimer.Stop();
			m_LastUpdate = DateTime.Now;
			Invalidate();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			DoPropertyChange(this, "Font");
		}

		protected virtual void PropertyChangedHook(object sender, string propertyName)
		{
		}

		/// <summary>
		/// Repaints the control from any thread: from another thread the repaint is queued to the
		/// control's own.
		/// </summary>
		protected void CodeInvalidate(object sender)
		{
			if (!IsHandleCreated || IsDisposed)
				return;
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(Invalidate));
			else
				Invalidate();
		}

		#endregion

		#region Components

		private bool m_GettingDefault;

		/// <summary>
		/// True while the stored values are compared with their defaults: a getter that stands
		/// in a value for an empty one returns the stored value then.
		/// </summary>
		protected bool GettingDefault
		{
			get { return m_GettingDefault; }
		}

		/// <summary>
		/// Throws an ArgumentException with the message, except while the designer loads the
		/// control, so that a stored value never stops the form from loading.
		/// </summary>
		protected void ThrowStreamingSafeException(string message)
		{
			if (!Loading)
				throw new ArgumentException(message);
		}

		#endregion

		#region Designing

		/// <summary>
		/// True when the control is on a designer's surface.
		/// </summary>
		[Browsable(false)]
		public bool Designing
		{
			get { return DesignMode; }
		}

		#endregion

		#region Properties

		private bool ShouldSerializeBorder()
		{
			return ((ISubClassBase)Border).ShouldSerialize();
		}

		private void ResetBorder()
		{
			((ISubClassBase)Border).ResetToDefault();
		}

		[Category("Solvonex")]
		[Description("Contains the properties of the control's border.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BorderControl Border
		{
			get { return m_Border; }
		}

		private bool ShouldSerializeAutoSize()
		{
			return PropertyShouldSerialize("AutoSize");
		}

		private void ResetAutoSize()
		{
			PropertyReset("AutoSize");
		}

		[Category("Solvonex")]
		[Description("Specifies whether the control sizes itself to its contents.")]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[RefreshProperties(RefreshProperties.All)]
		public override bool AutoSize
		{
			get { return m_AutoSize; }
			set
			{
				PropertyUpdateDefault("AutoSize", value);
				if (AutoSize != value)
				{
					m_AutoSize = value;
					DoPropertyChange(this, "AutoSize");
					DoAutoSize();
				}
			}
		}

		private bool ShouldSerializeRotation()
		{
			return PropertyShouldSerialize("Rotation");
		}

		private void ResetRotation()
		{
			PropertyReset("Rotation");
		}

		/// <summary>
		/// Turns the control's drawing in quarter turns; a quarter turn swaps width and height.
		/// </summary>
		[Category("Solvonex")]
		[Description("Specifies the rotation of the control.")]
		[RefreshProperties(RefreshProperties.All)]
		public RotationQuad Rotation
		{
			get { return m_Rotation; }
			set
			{
				PropertyUpdateDefault("Rotation", value);
				if (Rotation != value)
				{
					bool swap = (((int)value - (int)m_Rotation) % 2 != 0);

					m_Rotation = value;
					if (swap)
					{
						m_Rotating = true;
						try
						{
							Size = new Size(Height, Width);
						}
						finally
						{
							m_Rotating = false;
						}
					}
					DoPropertyChange(this, "Rotation");
				}
			}
		}

		private bool ShouldSerializeUpdateFrameRate()
		{
			return PropertyShouldSerialize("UpdateFrameRate");
		}

		private void ResetUpdateFrameRate()
		{
			PropertyReset("UpdateFrameRate");
		}

		/// <summary>
		/// The most repaints a second that property changes cause; a value above 50 is held at 50.
		/// </summary>
		[Category("Solvonex")]
		[Description("Specifies the most repaints a second.")]
		public int UpdateFrameRate
		{
			get { return m_UpdateFrameRate; }
			set
			{
				value = Math.Min(value, 50);
				PropertyUpdateDefault("UpdateFrameRate", value);
				if (UpdateFrameRate != value)
				{
					m_UpdateFrameRate = value;
					DoPropertyChange(this, "UpdateFrameRate");
				}
			}
		}

		/// <summary>
		/// The store of the Color a control shows; the control redeclares it with its attributes.
		/// Empty stands for BackColor, except while it is compared with its default.
		/// </summary>
		protected Color Color
		{
			get
			{
				if (GettingDefault || m_Color != Color.Empty)
					return m_Color;
				return BackColor;
			}
			set
			{
				PropertyUpdateDefault("Color", value);
				if (Color != value)
				{
					m_Color = value;
					DoPropertyChange(this, "Color");
				}
			}
		}

		#endregion

		#region Sizing

		[Browsable(false)]
		public bool AutoSizing
		{
			get { return m_AutoSizing; }
		}

		[Browsable(false)]
		public bool Rotating
		{
			get { return m_Rotating; }
		}

		/// <summary>
		/// True when a quarter turn makes the drawing's width the control's height.
		/// </summary>
		private bool Turned
		{
			get { return (m_Rotation == RotationQuad.Deg90 || m_Rotation == RotationQuad.Deg270); }
		}

		/// <summary>
		/// Pixels a control keeps free inside its border, beside the border's own.
		/// </summary>
		protected virtual int SpecialOffset
		{
			get { return 0; }
		}

		private int BorderThickness
		{
			get { return ((m_Border == null) ? 0 : m_Border.ActualThickness + m_Border.Margin) + SpecialOffset; }
		}

		/// <summary>
		/// The rectangle inside the border, in the control's coordinates.
		/// </summary>
		[Browsable(false)]
		public Rectangle InnerRectangle
		{
			get
			{
				Rectangle r = ClientRectangle;
				r.Inflate(-BorderThickness, -BorderThickness);
				return r;
			}
		}

		protected override Size DefaultSize
		{
			get { return GetDefaultSize(); }
		}

		protected virtual Size GetDefaultSize()
		{
			return new Size(100, 100);
		}

		/// <summary>
		/// The size the contents need, inside the border and unrotated; Size.Empty for none, and
		/// a zero width or height to keep that one as it is.
		/// </summary>
		protected virtual Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			return Size.Empty;
		}

		/// <summary>
		/// Sets the contents from a size the user gave an auto-sized control.
		/// </summary>
		protected virtual void ManualSizeFixup(int innerWidth, int innerHeight)
		{
		}

		/// <summary>
		/// With AutoSize, gives the control the size CalculateAutoSize asks for.
		/// </summary>
		protected virtual void DoAutoSize()
		{
			if (!AutoSize || Loading || m_Defaults == null)
				return;

			int		border	= BorderThickness * 2;
			Size	inner	= Turned ? new Size(Height - border, Width - border) : new Size(Width - border, Height - border);
			Size	size	= CalculateAutoSize(inner.Width, inner.Height);

			if (size.IsEmpty)
				return;

			// A zero width or height keeps the control's own in that direction.
			if (size.Width == 0)
				size.Width = inner.Width;
			if (size.Height == 0)
				size.Height = inner.Height;

			size = Turned ? new Size(size.Height + border, size.Width + border) : new Size(size.Width + border, size.Height + border);

			m_AutoSizing = true;
			try
			{
				Size = size;
			}
			finally
			{
				m_AutoSizing = false;
			}
		}

		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			InternalSetBoundsCore(x, y, width, height, specified);
		}

		/// <summary>
		/// Sets the bounds. A resize of an auto-sized control by the user first goes to
		/// ManualSizeFixup with the new inside size, unrotated.
		/// </summary>
		protected virtual void InternalSetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			if (AutoSize && !AutoSizing && !Rotating && m_Defaults != null && !m_SettingDefaults && (width != Width || height != Height))
			{
				int border = BorderThickness * 2;

				if (Turned)
					ManualSizeFixup(height - border, width - border);
				else
					ManualSizeFixup(width - border, height - border);
			}
			base.SetBoundsCore(x, y, width, height, specified);
		}

		#endregion

		#region Animation Timer

		/// <summary>
		/// Starts a timer that calls AnimationTimerHandler every interval milliseconds.
		/// </summary>
		protected void AnimationTimerCreate(int interval)
		{
			AnimationTimerDestroy();
			m_AnimationTimer			= new Timer();
			m_AnimationTimer.Interval	= interval;
			m_AnimationTimer.Tick		+= new EventHandler(AnimationTimer_Tick);
			m_AnimationTimer.Start();
		}

		protected void AnimationTimerDestroy()
		{
			if (m_AnimationTimer != null)
			{
				m_AnimationTimer.Stop();
				m_AnimationTimer.Dispose();
				m_AnimationTimer = null;
			}
		}

		private void AnimationTimer_Tick(object sender, EventArgs e)
		{
			AnimationTimerHandler(sender);
		}

		/// <summary>
		/// The base ends the animation and repaints: a control whose timer shows one short state
		/// calls it after clearing that state. A control that animates on does not call it.
		/// </summary>
		protected virtual void AnimationTimerHandler(object sender)
		{
			AnimationTimerDestroy();
			Invalidate();
		}

		#endregion

		#region Input

		// Mouse, key and focus input reach the controls through these; the mouse in the
		// coordinates DoPaint draws in.

		/// <summary>
		/// The mouse point turned back by the control's rotation, into DoPaint's coordinates.
		/// </summary>
		private MouseEventArgs ToDrawPoint(MouseEventArgs e)
		{
			// The middle of the pixel is turned, so that each pixel lands on the one drawn there.
			PointF[] points = { new PointF(e.X + 0.5f, e.Y + 0.5f) };

			using (Matrix matrix = RotationMatrix())
			{
				matrix.Invert();
				matrix.TransformPoints(points);
			}
			return new MouseEventArgs(e.Button, e.Clicks, (int)Math.Floor(points[0].X), (int)Math.Floor(points[0].Y), e.Delta);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left)
				InternalOnMouseLeft(ToDrawPoint(e));
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			InternalOnMouseUp(ToDrawPoint(e));
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			InternalOnMouseMove(ToDrawPoint(e));
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			InternalOnMouseWheel(ToDrawPoint(e));
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			InternalOnDoubleClick(ToDrawPoint(e));
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			InternalOnKeyDown(e);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			InternalOnKeyUp(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			InternalOnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			InternalOnLostFocus(e);
		}

		protected virtual void InternalOnMouseLeft(MouseEventArgs e)		{ }
		protected virtual void InternalOnMouseUp(MouseEventArgs e)			{ }
		protected virtual void InternalOnMouseMove(MouseEventArgs e)		{ }
		protected virtual void InternalOnMouseWheel(MouseEventArgs e)		{ }
		protected virtual void InternalOnDoubleClick(MouseEventArgs e)		{ }
		protected virtual void InternalOnKeyDown(KeyEventArgs e)			{ }
		protected virtual void InternalOnKeyUp(KeyEventArgs e)				{ }
		protected virtual void InternalOnGotFocus(EventArgs e)				{ }
		protected virtual void InternalOnLostFocus(EventArgs e)			{ }

		#endregion

		#region Pressed State

		private bool m_IsMouseDown;
		private bool m_IsKeyDown;

		/// <summary>
		/// True while a mouse press on the control is held; a change repaints.
		/// </summary>
		protected bool IsMouseDown
		{
			get { return m_IsMouseDown; }
			set
			{
				if (m_IsMouseDown != value)
				{
					m_IsMouseDown = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// True while a key press on the control is held; a change repaints.
		/// </summary>
		protected bool IsKeyDown
		{
			get { return m_IsKeyDown; }
			set
			{
				if (m_IsKeyDown != value)
				{
					m_IsKeyDown = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// True while the mouse or a key holds the control down.
		/// </summary>
		protected bool IsDown
		{
			get { return m_IsMouseDown || m_IsKeyDown; }
		}

		#endregion

		#region Painting

		/// <summary>
		/// The turn by Rotation about the inside's centre that OnPaint draws through.
		/// </summary>
		private Matrix RotationMatrix()
		{
			Rectangle	inner	= InnerRectangle;
			Matrix		matrix	= new Matrix();

			matrix.RotateAt(90 * (int)m_Rotation, new PointF(inner.Left + inner.Width / 2f, inner.Top + inner.Height / 2f));
			return matrix;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics	g		= e.Graphics;
			GraphicsAPI	api		= new GraphicsAPI(g);
			Rectangle	inner	= InnerRectangle;

			g.Clear(BackColor);
			m_Border.Draw(api, ClientRectangle);

			// The drawing is turned about the inside's centre, so DoPaint sees the unrotated
			// rectangle at the same centre.
			Rectangle draw = inner;
			if (Turned)
				draw = new Rectangle(inner.Left + (inner.Width - inner.Height) / 2, inner.Top + (inner.Height - inner.Width) / 2, inner.Height, inner.Width);

			GraphicsState state = g.Save();
			using (Matrix matrix = RotationMatrix())
				g.MultiplyTransform(matrix);

			DoPaint(new PaintArgs(api, draw, BackColor, m_Rotation));

			g.Restore(state);
			base.OnPaint(e);
		}

		/// <summary>
		/// Draws the control's contents.
		/// </summary>
		protected virtual void DoPaint(PaintArgs p)
		{
		}

		#endregion

	}
}
