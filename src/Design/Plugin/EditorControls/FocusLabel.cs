using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Types;

namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// A label for an editor control: clicking it focuses FocusControl, and it keeps itself beside
	/// that control, on the side FocusControlAlignment names, whenever the control moves or
	/// resizes (not between LoadingBegin and LoadingEnd).
	/// </summary>
	[ToolboxItem(false)]
	public class FocusLabel : Label
	{
		#region Fields

		private Control m_FocusControl;
		private AlignmentQuadSide m_FocusControlAlignment = AlignmentQuadSide.Left;
		private int m_Loading;

		#endregion

		#region Properties

		/// <summary>
		/// The control that the label names.
		/// </summary>
		[Category("Solvonex"), Description("The control that the label names."), DefaultValue(null)]
		public Control FocusControl
		{
			get { return m_FocusControl; }
			set
			{
				if (m_FocusControl != null)
				{
					m_FocusControl.LocationChanged -= FocusControlMoved;
					m_FocusControl.SizeChanged -= FocusControlMoved;
				}
				m_FocusControl = value;
				if (m_FocusControl != null)
				{
					m_FocusControl.LocationChanged += FocusControlMoved;
					m_FocusControl.SizeChanged += FocusControlMoved;
				}
				Place();
			}
		}

		/// <summary>
		/// The side of FocusControl on which the label stands.
		/// </summary>
		[Category("Solvonex"), Description("The side of the focus control on which the label stands."), DefaultValue(AlignmentQuadSide.Left)]
		public AlignmentQuadSide FocusControlAlignment
		{
			get { return m_FocusControlAlignment; }
			set
			{
				m_FocusControlAlignment = value;
				Place();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Starts setting up the label: until LoadingEnd it is not moved. Calls nest.
		/// </summary>
		public void LoadingBegin()
		{
			m_Loading++;
		}

		/// <summary>
		/// Ends what LoadingBegin started and places the label beside its control.
		/// </summary>
		public void LoadingEnd()
		{
			m_Loading--;
			Place();
		}

		/// <summary>
		/// Focuses FocusControl.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (m_FocusControl != null)
				m_FocusControl.Focus();
		}

		private void FocusControlMoved(object sender, EventArgs e)
		{
			Place();
		}

		private void Place()
		{
			if (m_Loading > 0 || m_FocusControl == null)
				return;

			Rectangle bounds = m_FocusControl.Bounds;
			int middle = bounds.Top + (bounds.Height - Height) / 2;
			switch (m_FocusControlAlignment)
			{
				case AlignmentQuadSide.Right:
					Location = new Point(bounds.Right, middle);
					break;
				case AlignmentQuadSide.TopRightOutside:
					Location = new Point(bounds.Right, bounds.Top);
					break;
				default:
					Location = new Point(bounds.Left - Width, middle);
					break;
			}
		}

		#endregion
	}
}
