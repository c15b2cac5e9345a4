/*
 * A single cell of an LCD-style character matrix that holds one char and a color, together with
 * the event argument type that reports which cell was clicked. Each setter first passes the value
 * to PropertyUpdateDefault, then stores it and calls DoPropertyChange only when it differs from
 * the current value. The row and column are looked up from the owning collection through
 * IMatrixCollection. A left mouse press marks the cell active, and a later release inside Bounds
 * raises Click.
 */
namespace Solvonex.Classes;
using Solvonex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Delegates;
using System.Windows.Forms;
using Solvonex.Interfaces;
using Solvonex.Design;

/// <summary>
/// Row and column are read from the cell each time they are requested, so they give its position at
/// the time of reading, not at the time the event was raised.
/// </summary>
public class LcdMatrixCharacterEventArgs : EventArgs {
	
	private LcdMatrixCharacter m_Character;
	public LcdMatrixCharacter Character {
		get { return m_Character; }
	}
	
	public int RowIndex {
		get { return m_Character.RowIndex; }
	}
	
	public int ColIndex {
		get { return m_Character.ColIndex; }
	}
	
	public LcdMatrixCharacterEventArgs(LcdMatrixCharacter character)
	{
		m_Character = character;
	}
	
}

[TypeConverter(typeof(MatrixLedTypeConverter)), Serializable()]
public sealed class LcdMatrixCharacter : SubClassBase {
	
	private char m_Char;
	
	public LcdMatrixCharacter()
	{
		DoCreate();
	}
	
	protected override void SetDefaults()
	{
		base.SetDefaults();
		// A new cell starts with the null character and an aqua color.
		this.Char = '\0';
		this.Color = Color.Aqua;
	}
	
	[Browsable(false)]
	public new event LcdMatrixCharacterEventHandler Click;
	[Browsable(false)]
	public event LcdMatrixCharacterEventHandler DoubleClick;
	
	
	[Description(""), Browsable(false)]
	public new int RowIndex {
		get {
			// A cell with no collection reports 0, the same value as a cell that really sits in
			// row 0.
			if (Collection == null)
				return 0;
			// The collection must implement IMatrixCollection for this lookup to work.
			return (Collection as IMatrixCollection).GetRowIndex(this);
		}
	}
	
	[Browsable(false), Description("")]
	public new int ColIndex {
		get {
			if (Collection == null)
				return 0;
			return (Collection as IMatrixCollection).GetColIndex(this);
		}
	}
	
	private bool ShouldSerializeVisible()
	{
		return PropertyShouldSerialize("Visible");
	}
	
	private void ResetVisible()
	{
		PropertyReset("Visible");
	}
	
	[Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
	public new bool Visible {
		get { return VisibleInternal; }
		set { VisibleInternal = value; }
	}
	
	private bool ShouldSerializeEnabled()
	{
		return PropertyShouldSerialize("Enabled");
	}
	
	private void ResetEnabled()
	{
		PropertyReset("Enabled");
	}
	
	[Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
	public new bool Enabled {
		get { return base.EnabledInternal; }
		set { base.EnabledInternal = value; }
	}
	
	private bool ShouldSerializeChar()
	{
		return PropertyShouldSerialize("Char");
	}
	
	private void ResetChar()
	{
		PropertyReset("Char");
	}
	
	[Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
	public char Char {
		get { return m_Char; }
		set {
			// The default is recorded before the equality test, so it runs even when the value is
			// unchanged.
			PropertyUpdateDefault("Char", value);
			if (this.Char != value) {
				m_Char = value;
				DoPropertyChange(this, "Char");
			}
		}
	}
	
	private bool ShouldSerializeColor()
	{
		return PropertyShouldSerialize("Color");
	}
	
	private void ResetColor()
	{
		PropertyReset("Color");
	}
	
	[Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
	public new Color Color {
		get { return base.Color; }
		set { base.Color = value; }
	}
	
	protected override void InternalOnMouseLeft(MouseEventArgs e, bool shouldFocus)
	{
		base.InternalOnMouseLeft(e, shouldFocus);
		// InternalOnMouseUp reads this flag, so a release without an earlier left press never
		// raises Click.
		IsMouseActive = true;
		if (shouldFocus) {
			Focus();
		}
	}
	
	protected override void InternalOnMouseUp(MouseEventArgs e)
	{
		base.InternalOnMouseUp(e);
		if (IsMouseActive) {
			// Pressing on the cell, dragging off it and releasing outside Bounds raises no Click.
			if (this.Bounds.Contains(e.X, e.Y)) {
				OnClick();
			}
		}
	}
	
	protected override void InternalOnDoubleClick(MouseEventArgs e)
	{
		base.InternalOnDoubleClick(e);
		// No IsMouseActive check is made here, so DoubleClick is raised every time the base
		// reports a double click.
		OnDoubleClick();
	}
	
	private void OnClick()
	{
		if (Click != null) {
			Click(this, new LcdMatrixCharacterEventArgs(this));
		}
	}
	
	private void OnDoubleClick()
	{
		if (DoubleClick != null) {
			DoubleClick(this, new LcdMatrixCharacterEventArgs(this));
		}
	}
	
	public override string ToString()
	{
		return "Character";
	}
	
}
