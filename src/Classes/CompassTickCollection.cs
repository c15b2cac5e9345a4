/*
 * A typed list of CompassTick items built on the library's CollectionBase, whose Reset rebuilds
 * the eight compass points. Each typed member forwards to the inherited List, and the two plug-in
 * overrides give the designer a title and an editor class name.
 */
using System.Collections;

namespace Solvonex.Classes
{
    /// <summary>
    /// Class representing a collection of CompassTick objects.
    /// </summary>
    public class CompassTickCollection : CollectionBase
    {
        protected override string GetPlugInTitle() { return "Tick Collection"; }
        protected override string GetPlugInClassName() { return "Solvonex.Design.CompassTickCollectionEditorPlugIn"; }  
        
        #region Construction / Deconstruction
        
        public CompassTickCollection() : base(null) { }
        
        public CompassTickCollection(Interfaces.IComponentBase componentBase) : base(componentBase) { }
        
        #endregion

        #region Base Collection Interface


public CompassTick this[int index]
{
    // The as cast yields null rather than throwing when the stored item is not a CompassTick.
    get { return List[index] as CompassTick; }
    set { List[index] = value; }
}

public void CopyTo(CompassTick[] array, int index)
{
    ((ICollection)this).CopyTo(array, index);
}

public int Add(CompassTick value)
{
    return (List.Add(value));
}

public void Insert(int index, CompassTick value)
{
    List.Insert(index, value);
}

public void Remove(CompassTick value)
{
    List.Remove(value);
}

public int IndexOf(CompassTick value)
{
    return (List.IndexOf(value));
}

public bool Contains(CompassTick value)
{
    return (List.Contains(value));
}

/// <summary>
/// Clearing first means the eight new ticks land at indexes 0 to 7, which the assignments below
/// rely on; angles step by 45 degrees, so index 3 gets 135 and the text SE.
/// </summary>
public override void Reset()
{
    Clear();

    for (int i = 0; i < 8; i++)
        Add(new CompassTick());

    this[0].Angle = 0;
    this[0].Text = "N";

    this[1].Angle = 45;
    this[1].Text = "NE";

    this[2].Angle = 90;
    this[2].Text = "E";

    this[3].Angle = 135;
    this[3].Text = "SE";

    this[4].Angle = 180;
    this[4].Text = "S";

    this[5].Angle = 225;
    this[5].Text = "SW";

    this[6].Angle = 270;
    this[6].Text = "W";

    this[7].Angle = 315;
    this[7].Text = "NW";
}
        #endregion
    }
}
