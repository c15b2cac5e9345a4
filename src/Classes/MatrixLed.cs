/*
 * A single LED cell of a matrix display that turns mouse presses into Click and DoubleClick events
 * carrying a MatrixLedEventArgs. A left press marks the LED mouse-active and may take focus. The
 * later release raises Click only while that flag is set and the release point lies inside Bounds.
 * Its row and column are asked from the owning collection on each read, and Value, Visible and
 * Enabled go through the base class's property bookkeeping so the designer can serialize and reset
 * them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Windows.Forms;

using Solvonex.Classes;
using Solvonex.Delegates;
using Solvonex.Design;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	// This is required by the component that is added to the IDE.
	[TypeConverter(typeof(Solvonex.Design.MatrixLedTypeConverter))]
	[Serializable]
	public sealed class MatrixLed : IndicatorLed, IMatrixLed
	{
		private bool				m_Value					= false;

		private int					m_RowIndex				= 0;
		private int					m_ColIndex				= 0;

		private int					m_CreationRowIndex		= 0;
		private int					m_CreationColIndex		= 0;

		/// <summary>
		/// Handler chains behind the explicit Click and DoubleClick accessors; null until a handler
		/// is added, and Delegate.Remove returns them to null once the last handler is removed.
		/// </summary>
		private MatrixLedEventHandler		m_Click			= null;
		private MatrixLedEventHandler    	m_DoubleClick	= null;

		
		protected override string GetPlugInTitle()
		{
			return "Matrix Led";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.MatrixLedEditorPlugIn";
		}

		/// <summary>
		/// Explicit interface members let code holding an IMatrixLed read and write the creation
		/// position while it stays private on the class itself.
		/// </summary>
		int IMatrixLed.CreationRowIndex
		{
			get { return CreationRowIndex; }
			set { CreationRowIndex = value; }
		}

		int IMatrixLed.CreationColIndex
		{
			get { return CreationColIndex; }
			set { CreationColIndex = value; }
		}
		
		public MatrixLed() : base()
		{
			DoCreate();
			// Set after DoCreate, so both creation indices read -1 on a new LED rather than the 0
			// from their field initializers.
			m_CreationColIndex			= -1;
			m_CreationRowIndex			= -1;
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();

			Style					= ShapeBasic.RoundRectangle;
			Style3D					= IndicatorStyleLED3D.Round;
			Text					= "";
			TextColorActive			= Color.Black;
			TextColorInactive		= Color.White;
			ColorInactiveAuto		= true;
			ColorActive				= Color.Lime;
			// The inactive color is derived through iColors.ToOffColor from the same Lime used as
			// the active color.
			ColorInactive			= iColors.ToOffColor( Color.Lime );

			Visible					= true;
			Enabled					= true;
			Value					= false;
		}

		// Button click.
		[Browsable(false)]
		public event MatrixLedEventHandler	Click
		{
			add		{ m_Click	= (MatrixLedEventHandler)System.Delegate.Combine(m_Click,value);				}
			remove	{ m_Click	= (MatrixLedEventHandler)System.Delegate.Remove(m_Click,value);					}
		}
		
		// Button double click.
		[Browsable(false)]
		public event MatrixLedEventHandler	DoubleClick
		{
			add		{ m_DoubleClick	= (MatrixLedEventHandler)System.Delegate.Combine(m_DoubleClick,value);		}
			remove  { m_DoubleClick	= (MatrixLedEventHandler)System.Delegate.Remove(m_DoubleClick,value);		}
		}

		[Browsable(false)]
		[Description("")]
		public int RowIndex
		{
			get 
			{ 
				// Without an owning collection the position reads as 0; otherwise the collection
				// is asked for it on every read.
				if(Collection == null)
				{
					return 0;
				}

				return (Collection as IMatrixCollection).GetRowIndex(this);
			}
		}

		[Browsable(false)]
		[Description("")]
		public int ColIndex
		{
			get 
			{ 
				if(Collection == null)
				{
					return 0;
				}

				return (Collection as IMatrixCollection).GetColIndex(this);
			}
		}

		/// <summary>
		/// ShouldSerializeVisible and ResetVisible are found by name by the designer; both delegate
		/// to the base bookkeeping keyed by the string "Visible".
		/// </summary>
		private bool ShouldSerializeVisible()
		{
			return PropertyShouldSerialize("Visible");
		}

		private void ResetVisible()
		{
			PropertyReset("Visible");
		}

		[RefreshProperties( RefreshProperties.All )]
		public new bool Visible
		{
			get
			{					
				return this.VisibleInternal;
			}

			set
			{
				this.VisibleInternal = value;
			}
		}
		
		private bool ShouldSerializeEnabled()
		{
			return PropertyShouldSerialize("Enabled");
		}

		private void ResetEnabled()
		{
			PropertyReset("Enabled");
		}

		[RefreshProperties( RefreshProperties.All )]
		public new bool Enabled
		{
			get
			{					
				return this.EnabledInternal;
			}
			set
			{
				this.EnabledInternal = value;
			}
		}
		
		private bool ShouldSerializeValue()
		{
			return PropertyShouldSerialize("Value");
		}

		private void ResetValue()
		{
			PropertyReset("Value");
		}

		[RefreshProperties( RefreshProperties.All )]
		public bool Value
		{
			get { return m_Value; }
			set
			{
				// Called on every assignment, even when the value is unchanged; only a real change
				// stores it and raises DoPropertyChange.
				PropertyUpdateDefault("Value", value);

				if(Value != value)
				{
					m_Value = value;
					DoPropertyChange( this, "Value" );
				}
			}
		}

		private int CreationRowIndex
		{
			get { return m_CreationRowIndex; }
			set { m_CreationRowIndex = value; }
		}

		private int CreationColIndex
		{
			get { return m_CreationColIndex; }
			set { m_CreationColIndex = value; }
		}

		private void SetRowColIndexes( int rowIndex, int colIndex )
		{
			m_RowIndex			= rowIndex;
			m_ColIndex			= colIndex;
		}

		// Handle the mouse left down event.
		protected override void InternalOnMouseLeft(MouseEventArgs e, bool shouldFocus)
		{
			base.InternalOnMouseLeft (e, shouldFocus);

			IsMouseActive		= true;

			if (shouldFocus)
			{
				Focus();
			}
		}

		// Handle the mouse up event.
		protected override void InternalOnMouseUp(MouseEventArgs e)
		{
			base.InternalOnMouseUp (e);

			if(IsMouseActive)
			{
				// The release counts as a click only if it lands inside Bounds, so pressing here
				// and releasing elsewhere raises nothing.
				if(Bounds.Contains(e.X, e.Y) == true)
				{
					OnClick();
				}
			}
		}

		// Handle the double click event.
		protected override void InternalOnDoubleClick(MouseEventArgs e)
		{
			base.InternalOnDoubleClick (e);

			OnDoubleClick();
		}
	
		// Internal mouse click.
		private void OnClick()
		{
			if(m_Click != null)
			{
				m_Click(this,new MatrixLedEventArgs(this));
			}
		}
		
		// Internal mouse double click.
		private void OnDoubleClick()
		{
			if(m_DoubleClick != null)
			{
				m_DoubleClick(this,new MatrixLedEventArgs(this));
			}
		}

		public override string ToString()
		{
			// For an LED at row 2, column 3 with Text "A" this gives "Led [R2,C3] - A"; without a
			// collection it shows R0,C0.
			return "Led [" + "R" + RowIndex.ToString() + ",C" + ColIndex.ToString() + "] - " + Text;
		}
	}
}
