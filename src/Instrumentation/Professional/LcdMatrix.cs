/*
 * Draws text on a grid of character positions, each painted as a dot-matrix block of square cells.
 * Characters live in a flat row-major list of RowCount × ColCount entries. RegenerateArray
 * rebuilds that list, and the input collection that shares it, when the grid size or ColorOn
 * changes; it is skipped while creating or loading, so Loaded runs it again. Text is split on '\n'
 * into rows by UpdateCharacters. DoPaint then walks every position and DrawCharacter turns each
 * glyph row's bits into filled cells.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using Solvonex.Classes;
using Solvonex.Design;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Instrumentation.Professional
{
	#region LcdMatrixControl

	[Description("LcdMatrix")]
	[DefaultEvent("Click")]
	[Designer(typeof(LcdMatrixDesigner))]
	[DesignerCategory("code")]
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "LcdMatrix.bmp")]
	public class LcdMatrix : ControlBase, IMatrixControl
	{
		// Variables //
		
		private LcdCellSettings m_CellSettings;
		/// <summary>
		/// Grid shape and the spacing between characters, in cells; PropertyChangedHook watches it
		/// for ColCount and RowCount changes.
		/// </summary>
		private MatrixSettingsLcd m_MatrixSettings;
		private LcdCharacterSet m_CharacterSet;
		/// <summary>
		/// Row-major: entry Row * ColCount + Col, read through the indexer.
		/// </summary>
		private LcdMatrixCharacterCollection m_Characters;
		/// <summary>
		/// Holds the same character objects as m_Characters; mouse and key input is forwarded to
		/// it.
		/// </summary>
		private UIInputCollection m_UICollection;
		/// <summary>
		/// Rows are separated by '\n'.
		/// </summary>
		private string m_Text;
		/// <summary>
		/// Cached from CellSettings.PixelSize by CalculateAutoSize and DoPaint; DrawCharacter steps
		/// by it, so it must be set before drawing.
		/// </summary>
		private Size m_CellPixelSize;
		
		// Methods //

		protected override string GetPlugInTitle()
		{
			return "Lcd Matrix";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.LcdMatrixEditorPlugIn";
		}

		int IMatrixControl.ColCount
		{
			get
			{
				return MatrixSettings.ColCount;
			}
		}

		public LcdMatrix()
		{
			// The license is validated before DoCreate builds the sub-objects.
			m_License = LicenseManager.Validate(typeof(LcdMatrix), this);

			DoCreate();
		}

		~LcdMatrix()
		{
			Dispose(false);
		}

		/// <summary>
		/// PropertyChangedHook identifies these settings objects by reference, so they must be the
		/// instances stored in the fields.
		/// </summary>
		protected override void CreateObjects()
		{
			m_Characters = new LcdMatrixCharacterCollection(this);
			m_UICollection = new UIInputCollection(this);

			m_CellSettings = new LcdCellSettings();
			AddSubClass(CellSettings);
			m_MatrixSettings = new MatrixSettingsLcd();
			AddSubClass(MatrixSettings);
			m_CharacterSet = new LcdCharacterSet();
			AddSubClass(CharacterSet);
		}

		/// <summary>
		/// RegenerateArray does nothing while Creating or Loading is set, which is why Loaded calls
		/// it again.
		/// </summary>
		protected override void SetDefaults()
		{
			base.SetDefaults();
			BackColor = Color.CadetBlue;
			Text = "";
			CellSettings.ColorOn = Color.Aqua;
			CellSettings.ColorOff = Color.Teal;
			CellSettings.Size = 2;
			CellSettings.SpacingHorizontal = 1;
			CellSettings.SpacingVertical = 1;
			CellSettings.ShowOffCells = true;
			MatrixSettings.ColCount = 12;
			MatrixSettings.RowCount = 3;
			MatrixSettings.ColCellSpacing = 1;
			MatrixSettings.RowCellSpacing = 1;
			MatrixSettings.ColCellSpacingShow = true;
			MatrixSettings.RowCellSpacingShow = true;
			RegenerateArray();
		}

		/// <summary>
		/// Runs once loading ends: RegenerateArray and UpdateCharacters return early while Loading
		/// is set.
		/// </summary>
		protected override void Loaded()
		{
			base.Loaded();
			RegenerateArray();
		}

		protected override Size GetDefaultSize()
		{
			return new Size(212, 68);
		}

		/// <summary>
		/// Total cells times the cell step, minus one trailing spacing on each axis; with 60 cells
		/// across, a pixel width of 3 and SpacingHorizontal 1, the width is 60 * 3 - 1 = 179.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			m_CellPixelSize = CellSettings.PixelSize;

			Size count = MatrixSettings.GetCellCount(CharacterSet.Size);

			return new Size(
				count.Width * m_CellPixelSize.Width - CellSettings.SpacingHorizontal,
				count.Height * m_CellPixelSize.Height - CellSettings.SpacingVertical);
		}

		/// <summary>
		/// A ColorOn change rebuilds the array because RegenerateArray copies ColorOn into each
		/// character. Any CellSettings or MatrixSettings change then resizes the control, after the
		/// rebuild and before the base hook.
		/// </summary>
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			if (sender == CellSettings)
			{
				if (propertyName == "ColorOn")
				{
					RegenerateArray();
				}
			}
			if (sender == MatrixSettings)
			{
				if (propertyName == "ColCount")
				{
					RegenerateArray();
				}
				if (propertyName == "RowCount")
				{
					RegenerateArray();
				}
			}
			if (sender == CellSettings)
			{
				DoAutoSize();
			}
			if (sender == MatrixSettings)
			{
				DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}

		/// <summary>
		/// The designer finds ShouldSerializeX/ResetX pairs by name to decide what to persist and
		/// how to reset it.
		/// </summary>
		private bool ShouldSerializeCellSettings()
		{
			return CellSettings.ShouldSerialize();
		}

		private void ResetCellSettings()
		{
			CellSettings.ResetToDefault();
		}

		[Description("CellSettings properties")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LcdCellSettings CellSettings
		{
			get
			{
				return m_CellSettings;
			}
		}

		private bool ShouldSerializeMatrixSettings()
		{
			return MatrixSettings.ShouldSerialize();
		}

		private void ResetMatrixSettings()
		{
			MatrixSettings.ResetToDefault();
		}

		[Description("MatrixSettings properties")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MatrixSettingsLcd MatrixSettings
		{
			get
			{
				return m_MatrixSettings;
			}
		}

		private bool ShouldSerializeCharacterSet()
		{
			return CharacterSet.ShouldSerialize();
		}

		private void ResetCharacterSet()
		{
			CharacterSet.ResetToDefault();
		}

		/// <summary>
		/// Private and hidden from serialization, so its layout is only changed in code.
		/// </summary>
		[Description("Characterset properties")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private LcdCharacterSet CharacterSet
		{
			get
			{
				return m_CharacterSet;
			}
		}

		/// <summary>
		/// Row-major lookup: with 12 columns, (Col 3, Row 1) reads entry 15.
		/// </summary>
		[Browsable(false)]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LcdMatrixCharacter this[int Col, int Row]
		{
			get
			{
				return m_Characters[(Row * MatrixSettings.ColCount) + Col];
			}
		}

		public bool ShouldSerializeText()
		{
			return PropertyShouldSerialize("Text");
		}

		private void ResetText()
		{
			PropertyReset("Text");
		}

		[RefreshProperties(RefreshProperties.All)]
		[Description("Specifies the text displayed.")]
		[Category("Solvonex")]
		public string Text
		{
			get
			{
				return m_Text;
			}
			// PropertyUpdateDefault runs even when the value is unchanged. Only a real change
			// rewrites the characters and raises both change notifications.
			set
			{
				PropertyUpdateDefault("Text", value);
				if (Text != value)
				{
					m_Text = value;
					UpdateCharacters();
					DoPropertyChange(this, "Text");
					OnTextChanged(EventArgs.Empty);
				}
			}
		}

		private bool ShouldSerializeTextLines()
		{
			return PropertyShouldSerialize("TextLines");
		}

		private void ResetTextLines()
		{
			PropertyReset("TextLines");
		}

		[RefreshProperties(RefreshProperties.All)]
		[Description("")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Editor("System.Windows.Forms.Design.StringArrayEditor,System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		public string[] TextLines
		{
			// Empty Text yields one empty line.
			get
			{
				return Text.Split('\n');
			}
			// Joins with '\n' and no trailing separator, so {"AB","CD"} becomes "AB\nCD" and an
			// empty array becomes "". Going through Text keeps the characters in step.
			set
			{
				PropertyUpdateDefault("TextLines", value);
				System.Text.StringBuilder str = new System.Text.StringBuilder(value.Length);
				for (int i = 0; i < value.Length; i++)
				{
					if (i < value.Length - 1)
					{
						str.Append(value[i] + "\n");
					}
					else
					{
						str.Append(value[i]);
					}
				}
				Text = str.ToString();
			}
		}

		/// <summary>
		/// The input handlers below only forward to the character input collection.
		/// </summary>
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
		/// Replaces every character, resetting each Color to ColorOn, so any per-character color is
		/// lost. The new characters are then filled from Text.
		/// </summary>
		private void RegenerateArray()
		{
			int i;
			if (Creating)
				return;
			if (Loading)
				return;
			m_Characters.Clear();
			m_UICollection.Clear();
			for (i = 0; i < (MatrixSettings.RowCount * MatrixSettings.ColCount); i++)
			{
				m_Characters.Add(new LcdMatrixCharacter());
				m_UICollection.Add(m_Characters[i]);
				m_Characters[i].Color = CellSettings.ColorOn;
			}
			UpdateCharacters();
		}

		/// <summary>
		/// Blanks all positions to char 0, then copies Text in. Lines past RowCount are dropped and
		/// characters past ColCount are cut. On a 12×3 grid, "HELLO WORLD!!\nX" fills row 0 with
		/// "HELLO WORLD!" and puts 'X' at row 1, column 0.
		/// </summary>
		private void UpdateCharacters()
		{
			int x;
			if (Loading)
				return;
			for (int rowIndex = 0; rowIndex < MatrixSettings.RowCount; rowIndex++)
			{
				for (int colIndex = 0; colIndex < MatrixSettings.ColCount; colIndex++)
				{
					this[colIndex, rowIndex].Char = (char)0;
				}
			}
			string[] lines = Text.Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				if (i >= MatrixSettings.RowCount)
				{
					return;
				}
				string line = lines[i];
				for (x = 0; x < line.Length; x++)
				{
					if (x >= MatrixSettings.ColCount)
					{
						break;
					}
					this[x, i].Char = line[x];
				}
			}
		}

		/// <summary>
		/// Positions are in cells: each character takes its glyph width plus ColCellSpacing. With a
		/// glyph 5 cells wide and spacing 1, column 2 starts at cell 12. The loop covers the
		/// spacing cells too, except on the last column or row or when that spacing is hidden.
		/// </summary>
		private void DrawCharacter(PaintArgs p, int charColIndex, int charRowIndex, LcdMatrixCharacter character)
		{
			if (!character.Visible)
				return;
			int charX = (CharacterSet.Width + MatrixSettings.ColCellSpacing) * charColIndex;
			int charY = (CharacterSet.Height + MatrixSettings.RowCellSpacing) * charRowIndex;
			int cellSize = CellSettings.Size;
			int hCells = CharacterSet.Width + MatrixSettings.ColCellSpacing;
			int vCells = CharacterSet.Height + MatrixSettings.RowCellSpacing;
			if (charColIndex == MatrixSettings.ColCount - 1)
			{
				hCells = CharacterSet.Width;
			}
			if (charRowIndex == MatrixSettings.RowCount - 1)
			{
				vCells = CharacterSet.Height;
			}
			if (!MatrixSettings.ColCellSpacingShow)
			{
				hCells = CharacterSet.Width;
			}
			if (!MatrixSettings.RowCellSpacingShow)
			{
				vCells = CharacterSet.Height;
			}
			// Bounds covers only the glyph cells, not the spacing after them.
			character.Bounds = new Rectangle(p.Left + charX * m_CellPixelSize.Width, p.Top + charY * m_CellPixelSize.Height,
				CharacterSet.Width * m_CellPixelSize.Width, CharacterSet.Height * m_CellPixelSize.Height);
			for (int y = 0; y < vCells; y++)
			{
				int pixelY = p.Top + ((charY + y) * m_CellPixelSize.Height);
				int row = CharacterSet.GetCharacterRowData(character.Char, y);
				for (int x = 0; x < hCells; x++)
				{
					// Bit (Width - 1 - x) is tested, so the highest of the Width bits is the
					// leftmost cell; with Width 5, x = 0 tests bit 4.
					bool pixelOn = (((row >> (((CharacterSet.Width - 1) - x)) & 1) == 1));
					Color color;
					if (pixelOn)
					{
						color = character.Color;
					}
					else
					{
						// Unlit cells use ColorOff, or BackColor when off cells are hidden.
						if (CellSettings.ShowOffCells)
						{
							color = CellSettings.ColorOff;
						}
						else
						{
							color = BackColor;
						}
					}
					int pixelX = p.Left + ((charX + x) * m_CellPixelSize.Width);
                    // The square's side is CellSettings.Size while cells step by m_CellPixelSize,
                    // so any difference between them stays unpainted.
                    Rectangle rec = new Rectangle(pixelX, pixelY, cellSize, cellSize);
					p.Graphics.FillRectangle(p.Graphics.Brush(color), rec);
				}
			}
		}

		/// <summary>
		/// Refreshes m_CellPixelSize first because DrawCharacter uses it for every position.
		/// </summary>
		protected override void DoPaint(PaintArgs p)
		{
			m_CellPixelSize = CellSettings.PixelSize;
			for (int row = 0; row < MatrixSettings.RowCount; row++)
			{
				for (int col = 0; col < MatrixSettings.ColCount; col++)
				{
					DrawCharacter(p, col, row, this[col, row]);
				}
			}
		}
	}

	#endregion
}
