using System.ComponentModel;              // Descriptions.
using System.Drawing;                     // Size.
using System.Drawing.Design;              // UITypeEditor.
using System.Windows.Forms.Design;        // Editor services.
using Solvonex.Classes;
using Solvonex.Design;                      // Designers.
using Solvonex.Instrumentation;


namespace Solvonex.Classes
{
	/// <summary>
	/// Defines the LCD matrix characteristics.
	/// </summary>
	[Description( "Defines the LCD matrix characteristics." )]
	public class MatrixSettingsLcd : SubClassBase
	{
		/// <summary>
		/// Column and row counts are counted in characters, not cells; GetCellCount turns them into
		/// cells using the character set size.
		/// </summary>
		private		int			m_ColCount;					// Matrix column count.
		private		int			m_RowCount;					// Matrix row count.
		/// <summary>
		/// Spacing is counted in cells. It is added between characters only, never after the last
		/// one.
		/// </summary>
		private		int			m_ColCellSpacing;			// Amount of cells between columns.
		private		int			m_RowCellSpacing;			// Amount of cells between rows.
		private		bool		m_ColCellSpacingShow;		// Show the space between columns.
		private		bool		m_RowCellSpacingShow;		// Show the space between rows.
			
		protected override string GetPlugInTitle()				{ return "Matrix Settings"; }
		/// <summary>
		/// The returned name must match the editor plug-in's full class name, so renaming that
		/// class needs this string changed too.
		/// </summary>
		protected override string GetPlugInClassName()			{ return "Solvonex.Design.MatrixSettingsLcdEditorPlugIn"; }

		/// <summary>
		/// Constructor.
		/// </summary>
		public MatrixSettingsLcd()
		{
			// Done in the constructor so the base class state exists before any property setter
			// calls PropertyUpdateDefault.
			DoCreate();
		}

		/*************
		* Row Count
		*************/

		private bool ShouldSerializeRowCount()		{ return PropertyShouldSerialize( "RowCount" );	}
		private void ResetRowCount()					{ PropertyReset( "RowCount" );	}
	
		/// <summary>
		/// The number of rows that comprise the LCD matrix view area.
		/// </summary>
		[Description( "" )]
		[Category("Solvonex")]
		[RefreshProperties( RefreshProperties.All )]
		public int RowCount
		{
			get
			{
				return m_RowCount;
			}
			set
			{
				// PropertyUpdateDefault runs before the equality check so the default is recorded
				// even when the value doesn't change. The same order holds in every setter below.
				PropertyUpdateDefault( "RowCount", value );
				// Notification is sent only on a real change, so setting the same value twice
				// raises DoPropertyChange once.
				if( RowCount != value )
				{
					m_RowCount = value;
					DoPropertyChange( this, "RowCount" );
				}
			}
		}

		/*************
		* Col Count
		*************/

		private bool ShouldSerializeColCount()		{ return PropertyShouldSerialize( "ColCount" );	}
		private void ResetColCount()					{ PropertyReset( "ColCount" );	}
	
		/// <summary>
		/// The number of columns that comprise the LCD matrix view area.
		/// </summary>
		[Category("Solvonex")]
		[RefreshProperties( RefreshProperties.All )]
		[Description( "" )]
		public int ColCount
		{
			get
			{
				return m_ColCount;
			}
			set
			{
				// Zero columns gives a negative width in GetCellCount when ColCellSpacing is
				// positive, because the trailing spacing is still subtracted.
				PropertyUpdateDefault( "ColCount", value );
				if( ColCount != value )
				{
					m_ColCount = value;
					DoPropertyChange( this, "ColCount" );
				}
			}
		}

		/***********************
		* Col Cell Spacing
		***********************/

		private bool ShouldSerializeColCellSpacing()		{ return PropertyShouldSerialize( "ColCellSpacing" );	}
		private void ResetColCellSpacing()					{ PropertyReset( "ColCellSpacing" );	}
	
		/// <summary>
		/// Adds blank spaces in the display between columns of cell characters.
		/// </summary>
		[Category("Solvonex")]
		[Description( "" )]
		[RefreshProperties( RefreshProperties.All )]
		public int ColCellSpacing
		{
			get
			{
				return m_ColCellSpacing;
			}
			set
			{
				// Negative spacing isn't rejected here. It shrinks the cell count in GetCellCount.
				PropertyUpdateDefault( "ColCellSpacing", value );
				if( ColCellSpacing != value )
				{
					m_ColCellSpacing = value;
					DoPropertyChange( this, "ColCellSpacing" );
				}
			}
		}

		/***********************
		* Row Cell Spacing
		***********************/

		private bool ShouldSerializeRowCellSpacing()		{ return PropertyShouldSerialize( "RowCellSpacing" );	}
		private void ResetRowCellSpacing()					{ PropertyReset( "RowCellSpacing" );	}
	
		/// <summary>
		/// Adds blank spaces in the display between the rows of cell characters.
		/// </summary>
		[Description( "" )]
		[Category("Solvonex")]
		[RefreshProperties( RefreshProperties.All )]
		public int RowCellSpacing
		{
			get
			{
				return m_RowCellSpacing;
			}
			set
			{
				PropertyUpdateDefault( "RowCellSpacing", value );
				if( RowCellSpacing != value )
				{
					m_RowCellSpacing = value;
					DoPropertyChange( this, "RowCellSpacing" );
				}
			}
		}

		/************************
		* Col Cell Spacing Show
		************************/

		private bool ShouldSerializeColCellSpacingShow()		{ return PropertyShouldSerialize( "ColCellSpacingShow" );	}
		private void ResetColCellSpacingShow()					{ PropertyReset( "ColCellSpacingShow" );	}

		/// <summary>
		/// Show the spacing that will be added between columns.
		/// </summary>
		[Description( "" )]
		[Category("Solvonex")]
		[RefreshProperties( RefreshProperties.All )]
		public bool ColCellSpacingShow
		{
			get
			{
				return m_ColCellSpacingShow;
			}
			set
			{
				// Only the flag is stored here. GetCellCount always uses the spacing, whether or
				// not it is shown.
				PropertyUpdateDefault( "ColCellSpacingShow", value );
				if( ColCellSpacingShow != value )
				{
					m_ColCellSpacingShow = value;
					DoPropertyChange( this, "ColCellSpacingShow" );
				}
			}
		}

		/************************
		* Row Cell Spacing Show
		************************/

		private bool ShouldSerializeRowCellSpacingShow()		{ return PropertyShouldSerialize( "RowCellSpacingShow" );	}
		private void ResetRowCellSpacingShow()					{ PropertyReset( "RowCellSpacingShow" );	}
	
		/// <summary>
		/// Show the spacing that will be added between rows.
		/// </summary>
		[Description( "" )]
		[Category("Solvonex")]
		[RefreshProperties( RefreshProperties.All )]
		public bool RowCellSpacingShow
		{
			get
			{
				return m_RowCellSpacingShow;
			}
			set
			{
				PropertyUpdateDefault( "RowCellSpacingShow", value );
				if( RowCellSpacingShow != value )
				{
					m_RowCellSpacingShow = value;
					DoPropertyChange( this, "RowCellSpacingShow" );
				}
			}
		}

		/*******************
		* Matrix Cell Size
		*******************/

		/// <summary>
		/// Retrieve the cell count dimensions that will be created for the LCD matrix.
		/// </summary>
		[Description( "" )]
		public Size GetCellCount( Size characterSetSize )
		{
			// Return the cell count size.
			return new Size( ( characterSetSize.Width + m_ColCellSpacing ) * m_ColCount - m_ColCellSpacing, ( characterSetSize.Height + m_RowCellSpacing ) * m_RowCount - m_RowCellSpacing );
		}

	}
}
