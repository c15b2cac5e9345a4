/*
 * Tests LcdMatrix's layout, glyph drawing and text handling. The control is indexed as [column,
 * row], and each cell's Char holds the character placed there, with '\0' for an empty cell.
 */
using System.Drawing;
using Solvonex.Instrumentation.Professional;
using Xunit;

namespace Solvonex.Tests
{
	public class LcdMatrixTests
	{
		[Fact]
		public void ShowsTextInItsCellsWithTheCharacterGlyphs()
		{
			var lcd = Make.Control<LcdMatrix>();
			// Default grid is 12 by 3 characters: 212 = (12 x 6 - 1) x 3 - 1 across and 68 = (3 x
			// 8 - 1) x 3 - 1 down, with seven cell rows plus one gap per line.
			using (var form = Make.OnForm(lcd))
			{
				// 12 characters of 5 cells and 1 gap, 3 px a cell with 1 px between.
				Assert.Equal(new Size(212, 68), lcd.Size);

				lcd.Text = "A";
				Assert.Equal('A', lcd[0, 0].Char);
				// Teal marks an off cell, Aqua an on cell, and CadetBlue the background between
				// cells.
				using (var bitmap = Make.Paint(lcd))
				{
					// 'A' begins with the rows 01110 and 10001; cells are 3 px apart.
					Assert.Equal(Color.Teal.ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
					Assert.Equal(Color.Aqua.ToArgb(), bitmap.GetPixel(3, 0).ToArgb());
					Assert.Equal(Color.Aqua.ToArgb(), bitmap.GetPixel(0, 3).ToArgb());
					Assert.Equal(Color.CadetBlue.ToArgb(), bitmap.GetPixel(2, 0).ToArgb());
					// The second character is blank.
					Assert.Equal(Color.Teal.ToArgb(), bitmap.GetPixel(21, 3).ToArgb());
				}

				// With off cells hidden they show the background colour, and on cells take
				// ColorOn.
				lcd.CellSettings.ShowOffCells = false;
				lcd.CellSettings.ColorOn = Color.Red;
				using (var bitmap = Make.Paint(lcd))
				{
					Assert.Equal(Color.CadetBlue.ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
					Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(3, 0).ToArgb());
				}
			}
		}

		[Fact]
		public void TextLinesFillTheRowsAndTextPastTheGridIsCut()
		{
			var lcd = Make.Control<LcdMatrix>();
			// The first line has 13 characters but there are only 12 columns, so its kept text
			// ends with '!' at lcd[11, 0]. The fourth line falls outside the three rows.
			lcd.TextLines = new[] { "HELLO WORLD!!", "B", "C", "D" };
			Assert.Equal("HELLO WORLD!!\nB\nC\nD", lcd.Text);
			Assert.Equal('!', lcd[11, 0].Char);
			Assert.Equal('B', lcd[0, 1].Char);
			Assert.Equal('\0', lcd[1, 1].Char);
			Assert.Equal('C', lcd[0, 2].Char);

			// Setting Text replaces the whole grid and clears rows the new text does not reach.
			lcd.Text = "X";
			Assert.Equal('\0', lcd[0, 1].Char);

			// Narrowing to two columns keeps the 'X' in the first cell and gives a width of (2 x 6
			// - 1) x 3 - 1 = 32.
			lcd.MatrixSettings.ColCount = 2;
			Assert.Equal('X', lcd[0, 0].Char);
			Assert.Equal(new Size((2 * 6 - 1) * 3 - 1, 68), lcd.Size);
		}
	}
}
