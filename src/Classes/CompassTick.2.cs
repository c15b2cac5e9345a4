using System.ComponentModel;

using System.Drawing.Design;

using Solvonex.Rendering;

using Solvonex.Design;



namespace Solvonex.Classes

{
	[TypeConverter(typeof(CollectionItemConverter))]

	public class CompassTick : SubClassBase

	{

    #region parameters

    private double m_Angle;
    private string m_Text;

    #endregion

    /// <summary>
    /// This title string is supplied to the base class. It is not drawn on the dial.
    /// </summary>
    protected override string GetPlugInTitle()
    {
      return "Compass Tick";
    }

    /// <summary>
    /// The class name is held as plain text, so renaming or moving that class does not update it
    /// here.
    /// </summary>
    protected override string GetPlugInClassName()
    {
      return "Solvonex.Design.CompassTickEditorPlugIn";
    }

		//******************************************************************

		public CompassTick() : base()

		{

			DoCreate();

		}

    //************************************************************************************************

    #region override functions

    protected override void CreateObjects()
    {
      base.CreateObjects();

      // Defaults go through the property setters, so the base default tracking records 0, "N" and
      // true just as it records later edits.
      this.Angle = 0;
      this.Text = "N";
      //default 
      this.Visible = true;

    }

    #endregion

    //****************************************************************

    bool ShouldSerializeVisible()
    {
      return this.PropertyShouldSerialize("Visible");
    }

    void ResetVisible()
    {
      this.PropertyReset("Visible");
    }

    /// <summary>
    /// The value is stored by the base class, not in this class. The setter has no equality check,
    /// so it forwards every assignment.
    /// </summary>
    [RefreshProperties(RefreshProperties.All)]
    [Description("")]
    public bool Visible
    {
      get { return this.VisibleInternal; }
      set
      {
        this.VisibleInternal = value; 
      }
    }



    /// <summary>
    /// Found by name through the designer's ShouldSerialize convention.
    /// </summary>
    bool ShouldSerializeAngle()
    {
      return this.PropertyShouldSerialize("Angle");
    }

    /// <summary>
    /// Found by name through the designer's Reset command.
    /// </summary>
    void ResetAngle()
    {
      this.PropertyReset("Angle");
    }

    [Category("Solvonex")]
    [Description("")]
    [RefreshProperties(RefreshProperties.All)]
    public double Angle
    {
      get { return m_Angle; }
      set
      {
        PropertyUpdateDefault("Angle", value);
        // The comparison is exact, so values only a rounding error apart still notify. NaN never
        // equals NaN, so assigning NaN notifies on every call.
        if (Angle != value)
        {
          m_Angle = value;
          DoPropertyChange(this, "Angle");
        }
      }
    }


    /// <summary>
    /// Found by name through the designer's ShouldSerialize convention.
    /// </summary>
    bool ShouldSerializeText()
    {
      return this.PropertyShouldSerialize("Text");
    }

    void ResetText()
    {
      this.PropertyReset("Text");
    }

    /// <summary>
    /// Null is accepted. String equality here is ordinal and case-sensitive, so changing "n" to "N"
    /// counts as a change.
    /// </summary>
    [RefreshProperties(RefreshProperties.All)]
    [Category("Solvonex")]
    [Description("")]
    public string Text
    {
      get { return m_Text; }
      set
      {
        PropertyUpdateDefault("Text", value);
        if (Text != value)
        {
          m_Text = value;
          DoPropertyChange(this, "Text");
        }
      }
    }


    /// <summary>
    /// Gives the label shown in collection editors. A null Text yields "Tick - ".
    /// </summary>
    public override string ToString()
    {
      return "Tick - " + this.Text;
    }


	}
}
