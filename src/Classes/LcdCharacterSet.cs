/*
 * Holds a 256-entry table of character glyphs, each stored as a list of integer row values, along
 * with a Width and Height for the character cell. When defaults are loaded, LoadDefault sets the
 * cell to 5 by 7 and fills every slot with seven row values. Slots 0–32 and 129–160 get all-zero
 * rows. GetCharacterRowData is the read path: it looks up one slot and one row, and returns 0 for
 * anything outside the stored table. Width and Height are designer-visible properties that route
 * through inherited helpers for default tracking, serialization and change notification, and Size
 * combines the two. The list must be created in CreateObjects before SetDefaults runs, because
 * LoadDefault clears and refills that same list.
 */
using System.ComponentModel;

using System.Drawing.Design;


using System.Collections;



namespace Solvonex.Classes

{
  /// <summary>

  /// Contains a LCD characterset. 

  /// </summary>

  [Description("Contains a LCD characterset.")]
  public class LcdCharacterSet : SubClassBase
  {

    #region private parameters

    /// <summary>
    /// Backing field for Width. LoadDefault sets it to 5, but neither AddCharData nor
    /// GetCharacterRowData reads it, so it does not limit or reshape the stored rows.
    /// </summary>
    private int m_Width;
    /// <summary>
    /// Backing field for Height. LoadDefault sets it to 7 and then uses it only as the starting
    /// capacity of each glyph's inner list. Capacity does not cap the count, so the stored row
    /// count comes from the data arrays, not from this value.
    /// </summary>
    private int m_Height;
    /// <summary>
    /// Outer list indexed by character code. Each element is an ArrayList of boxed int row values.
    /// After LoadDefault it holds exactly 256 entries, indexes 0 to 255, each with seven rows.
    /// </summary>
    private ArrayList m_CharArray;


    #endregion

    //************************************************************************

    public LcdCharacterSet()
      : base()
    {
      // Setup is handed to the inherited DoCreate. Whatever order that uses, this class needs
      // CreateObjects to run before SetDefaults. LoadDefault calls Clear on m_CharArray, which
      // would throw on a null list.
      DoCreate();
    }

    //************************************************************************

    #region overrides

    protected override void CreateObjects()
    {
      // Calls the base version first so that inherited object creation still happens. Overriding
      // without this call would drop whatever the base sets up.
      base.CreateObjects();
      // The 256 here is only a pre-allocated capacity; the list starts with Count 0. Until
      // LoadDefault adds entries, GetCharacterRowData returns 0 for every character index, because
      // its upper limit works out to -1.
      m_CharArray = new ArrayList(256);
    }

    //****************************************************************

    protected override void SetDefaults()
    {
      // Base defaults are applied first, so the Width, Height and glyph table set by LoadDefault
      // come after anything the base sets.
      base.SetDefaults();
      // Rebuilds all 256 entries from scratch each time it runs, so any change made to the table
      // beforehand is replaced by the default glyphs.
      LoadDefault();
    }

    //************************************************************************
    #endregion

    #region Public Properties

    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [RefreshProperties(RefreshProperties.All)]
    [Category("Solvonex")]
    [Description("")]
    public System.Drawing.Size Size
    {
      // Builds a new Size from the current Width and Height on every read. Size is a struct, so
      // changing the returned value does not change this object; assign Size or the separate
      // properties instead.
      get
      {
        return new System.Drawing.Size(this.Width, this.Height);
      }
      // Splits the value into two separate property assignments. Each one runs its own
      // default-tracking call and may raise its own change notification. A listener reacting to
      // the Width change still sees the old Height at that moment.
      set
      {
        this.Width = value.Width;
        this.Height = value.Height;
      }
    }

    /// <summary>
    /// The designer finds ShouldSerializeWidth and ResetWidth by naming convention through
    /// reflection, so they work while private. Renaming the Width property without renaming these
    /// breaks that link.
    /// </summary>
    bool ShouldSerializeWidth()
    {
      // The string key must match the one passed to PropertyUpdateDefault in the Width setter,
      // since both refer to the same tracked entry in the base helpers.
      return this.PropertyShouldSerialize("Width");
    }

    /// <summary>
    /// Uses the same "Width" key as ShouldSerializeWidth. Which value it restores is decided by the
    /// inherited PropertyReset, not here.
    /// </summary>
    void ResetWidth()
    {
      this.PropertyReset("Width");
    }

    /// <summary>
    /// The setter always calls PropertyUpdateDefault, then stores and notifies only when the value
    /// actually changes. For example, with Width at 5, assigning 5 calls the helper but raises no
    /// change, while assigning 6 stores 6 and raises DoPropertyChange for "Width". No glyph data is
    /// touched either way.
    /// </summary>
    [Category("Solvonex")]
    [Description("")]
    [RefreshProperties(RefreshProperties.All)]
    public int Width
    {
      // Returns the field directly, with no lookup into the glyph table.
      get { return m_Width; }
      set
      {
        // Runs before the equality test, so it is reached even for assignments that do not change
        // the value. Moving it inside the if would skip it for equal values.
        PropertyUpdateDefault("Width", value);
        // Compares against the getter, which is m_Width, so the old value is read before it is
        // overwritten.
        if (Width != value)
        {
          // The field is stored before the notification so that handlers reading Width during
          // DoPropertyChange get the new value.
          m_Width = value;
          // Raised only on a real change, with the property name string. The name must match the
          // public property for handlers keyed on it.
          DoPropertyChange(this, "Width");
        }
      }
    }

    /// <summary>
    /// The Height counterpart of ShouldSerializeWidth, found by the same naming convention. Its
    /// string key must match the one used in the Height setter.
    /// </summary>
    bool ShouldSerializeHeight()
    {
      // Uses the "Height" key, the same one PropertyUpdateDefault receives in the setter.
      return this.PropertyShouldSerialize("Height");
    }

    /// <summary>
    /// Restores Height through the inherited PropertyReset, using the same "Height" key.
    /// </summary>
    void ResetHeight()
    {
      this.PropertyReset("Height");
    }

    /// <summary>
    /// Follows the same pattern as Width: a default-tracking call on every assignment, then store
    /// and notify only on change. In LoadDefault, Height is read right after being set, to size
    /// each glyph's inner list. So a handler on this property's change runs before the table is
    /// rebuilt.
    /// </summary>
    [RefreshProperties(RefreshProperties.All)]
    [Category("Solvonex")]
    [Description("")]
    public int Height
    {
      // Returns the field directly. GetCharacterRowData uses the stored list length, not this
      // value, to limit row indexes.
      get { return m_Height; }
      // Setting Height later does not add rows to or remove rows from the glyphs already stored.
      set
      {
        // Called before the comparison, so it runs even when the new value equals the current one.
        PropertyUpdateDefault("Height", value);
        // Compares against m_Height through the getter, before the field is overwritten.
        if (Height != value)
        {
          // Stored before the notification, so handlers see the new Height.
          m_Height = value;
          // Fires only when the value differs. Assigning 7 while Height is already 7 raises
          // nothing.
          DoPropertyChange(this, "Height");
        }
      }
    }


    #endregion

    #region internal functions

    /// <summary>
    /// Appends rows to an existing entry rather than replacing them, so calling it twice for one
    /// index doubles that glyph's row count. The index must already exist in m_CharArray, or the
    /// ArrayList indexer throws ArgumentOutOfRangeException. The entry must be an ArrayList, or the
    /// "as" cast yields null and Add throws. A null data array throws when its Length is read.
    /// </summary>
    void AddCharData(int index, int[] data)
    {
      // Copies values in array order, so data[0] becomes row 0 as read by GetCharacterRowData.
      // Each int is boxed as it is added.
      for (int i = 0; i < data.Length; i++)
      {
        (m_CharArray[index] as ArrayList).Add(data[i]);
      }
    }

    

    /// <summary>
    /// Resets the cell size to 5 by 7, empties the table, creates 256 empty glyph lists, then gives
    /// every index exactly one AddCharData call: a loop covers 0–32, single calls cover 33–128, a
    /// loop covers 129–160, and single calls cover 161–255. Every entry ends with seven rows.
    /// Clearing first matters because AddCharData appends, so running this twice without Clear
    /// would leave fourteen rows per glyph.
    /// </summary>
    void LoadDefault()
    {
      // Assigning through the properties rather than the fields makes these values pass through
      // PropertyUpdateDefault and raise change notifications like any other assignment.
      Width = 5;
      // Must be set before the loop that creates the inner lists, because each list's starting
      // capacity is read from Height.
      Height = 7;
                 
      //array Of arraylists... instead of the single array char[][][] we will have
      // i.e. ArrayList array[][]
      m_CharArray.Clear();

      // Set the array up
      for (int i = 0; i < 256; i++)
      {
        // Create an entry for each char
        m_CharArray.Add(new ArrayList(Height));
      }

      //index 0
      for (int i = 0; i <= 32; i++)
      {
        // The loop runs from 0 to 32 inclusive, 33 entries in all, and gives each one seven zero
        // rows. Reads from these slots return 0 for every row, the same result an out-of-range
        // request gets.
        AddCharData(i, new int[]
        {
        0x000,
        0x000,
        0x000,
        0x000,
        0x000,
        0x000,
        0x000
        });
      }

      //index 33
      AddCharData(33, new int[]
  {
      0x04,
      0x04,
      0x04,
      0x04,
      0x04,
      0x00,
      0x04
  });

      //index 34
      AddCharData(34, new int[]
  {
      0x0A,
      0x0A,
      0x0A,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index 35
      AddCharData(35, new int[]
  {
      0x00,
      0x0A,
      0x1F,
      0x0A,
      0x1F,
      0x0A,
      0x00
  });

      //index 36
      AddCharData(36, new int[]
  {
      0x04,
      0x0F,
      0x14,
      0x0E,
      0x05,
      0x1E,
      0x04
  });

      //index 37
      AddCharData(37, new int[]
  {
      0x19,
      0x1A,
      0x02,
      0x04,
      0x08,
      0x0B,
      0x13
  });

      //index 38
      AddCharData(38, new int[]
  {
      0x0C,
      0x12,
      0x14,
      0x08,
      0x15,
      0x12,
      0x0D
  });

      //index39
      AddCharData(39, new int[]
  {
      0x04,
      0x04,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index40
      AddCharData(40, new int[]
  {
      0x02,
      0x04,
      0x08,
      0x08,
      0x08,
      0x04,
      0x02
  });

      //index 41
      AddCharData(41, new int[]
  {
      0x08,
      0x04,
      0x02,
      0x02,
      0x02,
      0x04,
      0x08
  });

      //index  42
      AddCharData(42, new int[]
  {
      0x00,
      0x04,
      0x15,
      0x0E,
      0x15,
      0x04,
      0x00
  });

      //index  43
      AddCharData(43, new int[]
  {
      0x00,
      0x04,
      0x04,
      0x1F,
      0x04,
      0x04,
      0x00
  });

      //index  44
      AddCharData(44, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x00,
      0x0C,
      0x0C,
      0x10
  });

      //index  45
      AddCharData(45, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x1F,
      0x00,
      0x00,
      0x00
  });

      //index  46
      AddCharData(46, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x00,
      0x0C,
      0x0C,
      0x00
  });

      //index 47
      AddCharData(47, new int[]
  {
      0x01,
      0x01,
      0x02,
      0x04,
      0x08,
      0x10,
      0x10
  });

      //index48
      AddCharData(48, new int[]
  {
      0x0E,
      0x11,
      0x13,
      0x15,
      0x19,
      0x11,
      0x0E
  });

      //index49
      AddCharData(49, new int[]
  {
      0x04,
      0x0C,
      0x04,
      0x04,
      0x04,
      0x04,
      0x0E
  });

      //index50
      AddCharData(50, new int[]
  {
      0x0E,
      0x11,
      0x01,
      0x02,
      0x04,
      0x08,
      0x1F
  });

      //index51
      AddCharData(51, new int[]
  {
      0x0E,
      0x11,
      0x01,
      0x06,
      0x01,
      0x11,
      0x0E
  });

      //index52
      AddCharData(52, new int[]
  {
      0x02,
      0x06,
      0x0A,
      0x12,
      0x1F,
      0x02,
      0x02
  });

      //index53
      AddCharData(53, new int[]
  {
      0x1F,
      0x10,
      0x1E,
      0x01,
      0x01,
      0x11,
      0x0E
  });

      //index54
      AddCharData(54, new int[]
  {
      0x0E,
      0x11,
      0x10,
      0x1E,
      0x11,
      0x11,
      0x0E
  });

      //index55
      AddCharData(55, new int[]
  {
      0x1F,
      0x01,
      0x01,
      0x02,
      0x04,
      0x04,
      0x04
  });

      //index56
      AddCharData(56, new int[]
  {
      0x0E,
      0x11,
      0x11,
      0x0E,
      0x11,
      0x11,
      0x0E
  });

      //index57
      AddCharData(57, new int[]
  {
      0x0E,
      0x11,
      0x11,
      0x0F,
      0x01,
      0x11,
      0x0E
  });

      //index58
      AddCharData(58, new int[]
  {
      0x00,
      0x0C,
      0x0C,
      0x00,
      0x0C,
      0x0C,
      0x00
  });

      //index59
      AddCharData(59, new int[]
  {
      0x00,
      0x0C,
      0x0C,
      0x00,
      0x0C,
      0x0C,
      0x10
  });

      //index60
      AddCharData(60, new int[]
  {
      0x02,
      0x04,
      0x08,
      0x10,
      0x08,
      0x04,
      0x02
  });

      //index61
      AddCharData(61, new int[]
  {
      0x00,
      0x00,
      0x1F,
      0x00,
      0x1F,
      0x00,
      0x00
  });

      //index62
      AddCharData(62, new int[]
  {
      0x08,
      0x04,
      0x02,
      0x01,
      0x02,
      0x04,
      0x08
  });

      //index63
      AddCharData(63, new int[]
  {
      0x0E,
      0x11,
      0x01,
      0x02,
      0x04,
      0x00,
      0x04
  });

      //index64
      AddCharData(64, new int[]
  {
      0x0E,
      0x11,
      0x13,
      0x15,
      0x17,
      0x10,
      0x0F
  });

      //index65
      AddCharData(65, new int[]
  {
      0x0E,
      0x11,
      0x11,
      0x1F,
      0x11,
      0x11,
      0x11
  });

      //index66
      AddCharData(66, new int[]
  {
      0x1E,
      0x11,
      0x11,
      0x1E,
      0x11,
      0x11,
      0x1E
  });

      //index67
      AddCharData(67, new int[]
  {
      0xE,
      0x11,
      0x10,
      0x10,
      0x10,
      0x11,
      0x0E
  });

      //index68
      AddCharData(68, new int[]
  {
      0x1E,
      0x11,
      0x11,
      0x11,
      0x11,
      0x11,
      0x1E
  });

      //index69
      AddCharData(69, new int[]
  {
      0x1F,
      0x10,
      0x10,
      0x1E,
      0x10,
      0x10,
      0x1F
  });

      //index70
      AddCharData(70, new int[]
  {
      0x1F,
      0x10,
      0x10,
      0x1E,
      0x10,
      0x10,
      0x10
  });

      //index71
      AddCharData(71, new int[]
  {
      0x0E,
      0x11,
      0x10,
      0x13,
      0x11,
      0x11,
      0x0E
  });

      //index 72
      AddCharData(72, new int[]
  {
      0x11,
      0x11,
      0x11,
      0x1F,
      0x11,
      0x11,
      0x11
  });

      //index 73
      AddCharData(73, new int[]
  {
      0x0E,
      0x04,
      0x04,
      0x04,
      0x04,
      0x04,
      0x0E
  });

      //index 74
      AddCharData(74, new int[]
  {
      0x1,
      0x1,
      0x1,
      0x1,
      0x11,
      0x11,
      0x0E
  });

      //index 75
      AddCharData(75, new int[]
  {
      0x11,
      0x12,
      0x14,
      0x18,
      0x14,
      0x12,
      0x11
  });

      //index 76
      AddCharData(76, new int[]
  {
      0x10,
      0x10,
      0x10,
      0x10,
      0x10,
      0x10,
      0x1F
  });

      //index 77
      AddCharData(77, new int[]
  {
      0x11,
      0x1B,
      0x15,
      0x15,
      0x11,
      0x11,
      0x11
  });

      //index 78
      AddCharData(78, new int[]
  {
      0x11,
      0x19,
      0x15,
      0x13,
      0x11,
      0x11,
      0x11
  });

      //index 79
      AddCharData(79, new int[]
  {
      0x0E,
      0x11,
      0x11,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index80
      AddCharData(80, new int[]
  {
      0x1E,
      0x11,
      0x11,
      0x1E,
      0x10,
      0x10,
      0x10
  });

      //index81
      AddCharData(81, new int[]
  {
      0x0E,
      0x11,
      0x11,
      0x11,
      0x11,
      0x0E,
      0x01
  });

      //index 82
      AddCharData(82, new int[]
  {
      0x1E,
      0x11,
      0x11,
      0x1E,
      0x11,
      0x11,
      0x11
  });

      //index83
      AddCharData(83, new int[]
  {
      0x0E,
      0x11,
      0x10,
      0x0E,
      0x01,
      0x11,
      0x0E
  });

      //index84
      AddCharData(84, new int[]
  {
      0x1F,
      0x04,
      0x04,
      0x04,
      0x04,
      0x04,
      0x04
  });

      //index 85
      AddCharData(85, new int[]
  {
      0x11,
      0x11,
      0x11,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index86
      AddCharData(86, new int[]
  {
      0x11,
      0x11,
      0x11,
      0x11,
      0x11,
      0x0A,
      0x04
  });

      //index 87
      AddCharData(87, new int[]
  {
      0x11,
      0x11,
      0x11,
      0x11,
      0x15,
      0x1B,
      0x11
  });

      //index 88
      AddCharData(88, new int[]
  {
      0x11,
      0x0A,
      0x04,
      0x04,
      0x04,
      0x0A,
      0x11
  });

      //index 89
      AddCharData(89, new int[]
  {
      0x11,
      0x11,
      0x11,
      0x0A,
      0x04,
      0x04,
      0x04
  });

      //index90
      AddCharData(90, new int[]
  {
      0x1F,
      0x01,
      0x02,
      0x04,
      0x08,
      0x10,
      0x1F
  });

      //index91
      AddCharData(91, new int[]
  {
      0x0C,
      0x08,
      0x08,
      0x08,
      0x08,
      0x08,
      0x0C
  });

      //index92
      AddCharData(92, new int[]
  {
      0x00,
      0x10,
      0x08,
      0x04,
      0x02,
      0x01,
      0x00
  });

      //index93
      AddCharData(93, new int[]
  {
      0x06,
      0x02,
      0x02,
      0x02,
      0x02,
      0x02,
      0x06
  });

      //index94
      AddCharData(94, new int[]
  {
      0x04,
      0x0A,
      0x11,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index95
      AddCharData(95, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x1F
  });

      //index96
      AddCharData(96, new int[]
  {
      0x06,
      0x04,
      0x02,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index97
      AddCharData(97, new int[]
  {
      0x00,
      0x00,
      0x0E,
      0x01,
      0x0F,
      0x11,
      0x0F
  });

      //index98
      AddCharData(98, new int[]
  {
      0x10,
      0x10,
      0x1E,
      0x11,
      0x11,
      0x11,
      0x1E
  });

      //index99
      AddCharData(99, new int[]
  {
      0x00,
      0x00,
      0x0F,
      0x10,
      0x10,
      0x10,
      0x0F
  });

      //index100
      AddCharData(100, new int[]
  {
      0x01,
      0x01,
      0x0F,
      0x11,
      0x11,
      0x11,
      0x0F
  });

      //index101
      AddCharData(101, new int[]
  {
      0x00,
      0x00,
      0x0E,
      0x11,
      0x1F,
      0x10,
      0x0E
  });

      //index102
      AddCharData(102, new int[]
  {
      0x03,
      0x04,
      0x1F,
      0x04,
      0x04,
      0x04,
      0x04
  });

      //index103
      AddCharData(103, new int[]
  {
      0x00,
      0x00,
      0x0F,
      0x11,
      0x0F,
      0x01,
      0x0E
  });

      //index104
      AddCharData(104, new int[]
  {
      0x10,
      0x10,
      0x16,
      0x19,
      0x11,
      0x11,
      0x11
  });

      //index105
      AddCharData(105, new int[]
  {
      0x04,
      0x00,
      0x0C,
      0x04,
      0x04,
      0x04,
      0x0E
  });

      //index106
      AddCharData(106, new int[]
  {
      0x02,
      0x00,
      0x06,
      0x02,
      0x02,
      0x12,
      0x0C
  });

      //index107
      AddCharData(107, new int[]
  {
      0x10,
      0x10,
      0x12,
      0x14,
      0x18,
      0x14,
      0x12
  });

      //index108
      AddCharData(108, new int[]
  {
      0x0C,
      0x04,
      0x04,
      0x04,
      0x04,
      0x04,
      0x0E
  });

      //index109
      AddCharData(109, new int[]
  {
      0x00,
      0x00,
      0x1A,
      0x15,
      0x15,
      0x15,
      0x15
  });

      //index110
      AddCharData(110, new int[]
  {
      0x00,
      0x00,
      0x16,
      0x19,
      0x11,
      0x11,
      0x11
  });

      //index111
      AddCharData(111, new int[]
  {
      0x00,
      0x00,
      0x0E,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index112
      AddCharData(112, new int[]
  {
      0x00,
      0x00,
      0x1E,
      0x11,
      0x1E,
      0x10,
      0x10
  });

      //index113
      AddCharData(113, new int[]
  {
      0x00,
      0x00,
      0x0F,
      0x11,
      0x0F,
      0x01,
      0x01
  });

      //index114
      AddCharData(114, new int[]
  {
      0x00,
      0x00,
      0x0B,
      0x0C,
      0x08,
      0x08,
      0x08
  });

      //index115
      AddCharData(115, new int[]
  {
      0x00,
      0x00,
      0x0E,
      0x10,
      0x0E,
      0x01,
      0x1E
  });

      //index116
      AddCharData(116, new int[]
  {
      0x04,
      0x04,
      0x1F,
      0x04,
      0x04,
      0x04,
      0x03
  });

      //index117
      AddCharData(117, new int[]
  {
      0x00,
      0x00,
      0x11,
      0x11,
      0x11,
      0x13,
      0x0D
  });

      //index118
      AddCharData(118, new int[]
  {
      0x00,
      0x00,
      0x11,
      0x11,
      0x11,
      0x0A,
      0x04
  });

      //index119
      AddCharData(119, new int[]
  {
      0x00,
      0x00,
      0x11,
      0x11,
      0x15,
      0x15,
      0x0A
  });

      //index120
      AddCharData(120, new int[]
  {
      0x00,
      0x00,
      0x11,
      0x0A,
      0x04,
      0x0A,
      0x11
  });

      //index121
      AddCharData(121, new int[]
  {
      0x00,
      0x00,
      0x11,
      0x11,
      0x0F,
      0x01,
      0x0E
  });

      //index122
      AddCharData(122, new int[]
  {
      0x00,
      0x00,
      0x1F,
      0x02,
      0x04,
      0x08,
      0x1F
  });

      //index123
      AddCharData(123, new int[]
  {
      0x03,
      0x04,
      0x04,
      0x08,
      0x04,
      0x04,
      0x03
  });

      //index124
      AddCharData(124, new int[]
  {
      0x04,
      0x04,
      0x04,
      0x04,
      0x04,
      0x04,
      0x04
  });

      //index125
      AddCharData(125, new int[]
  {
      0x18,
      0x04,
      0x04,
      0x02,
      0x04,
      0x04,
      0x18
  });

      //index126
      AddCharData(126, new int[]
  {
      0x08,
      0x15,
      0x02,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index127
      AddCharData(127, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index128
      AddCharData(128, new int[]
  {
      0x06,
      0x09,
      0x1C,
      0x08,
      0x1C,
      0x09,
      0x06
  });

      //index129 - 160 - not printable
      for (int i = 129; i < 161; i++)
      {
        // The loop covers indexes 129 to 160, 32 entries, since the bound 161 is exclusive. Each
        // gets seven zero rows, so every slot still holds seven rows even where no glyph is drawn.
        AddCharData(i, new int[]
      {
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00
      });
      }
      //index161 
      AddCharData(161, new int[]
  {
      0x04,
      0x00,
      0x04,
      0x04,
      0x04,
      0x04,
      0x04
  });

      //index162 
      AddCharData(162, new int[]
  {
      0x04,
      0x0F,
      0x14,
      0x14,
      0x14,
      0x0F,
      0x04
  });

      //index163 
      AddCharData(163, new int[]
  {
      0x06,
      0x09,
      0x08,
      0x1E,
      0x08,
      0x08,
      0x1F
  });

      //index164 
      AddCharData(164, new int[]
  {
      0x00,
      0x11,
      0x0E,
      0x11,
      0x0E,
      0x11,
      0x00
  });

      //index165 
      AddCharData(165, new int[]
  {
      0x11,
      0x0A,
      0x1F,
      0x04,
      0x1F,
      0x04,
      0x04
  });

      //index166 
      AddCharData(166, new int[]
  {
      0x04,
      0x04,
      0x04,
      0x00,
      0x04,
      0x04,
      0x04
  });

      //index167 
      AddCharData(167, new int[]
  {
      0x0E,
      0x11,
      0x0C,
      0x13,
      0x0E,
      0x01,
      0x1E
  });

      //index168 
      AddCharData(168, new int[]
  {
      0x0A,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index169 
      AddCharData(169, new int[]
  {
      0x0E,
      0x11,
      0x17,
      0x19,
      0x17,
      0x11,
      0x0E
  });

      //index170
      AddCharData(170, new int[]
  {
      0x04,
      0x02,
      0x0E,
      0x0A,
      0x06,
      0x00,
      0x0E
  });

      //index171
      AddCharData(171, new int[]
  {
      0x00,
      0x00,
      0x09,
      0x12,
      0x09,
      0x00,
      0x00
  });

      //index172
      AddCharData(172, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x0E,
      0x02,
      0x00,
      0x00
  });

      //index173
      AddCharData(173, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x0E,
      0x00,
      0x00,
      0x00
  });

      //index174
      AddCharData(174, new int[]
  {
      0x0E,
      0x11,
      0x1D,
      0x1B,
      0x1D,
      0x1B,
      0x0E
  });

      //index175
      AddCharData(175, new int[]
  {
      0x1F,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index176
      AddCharData(176, new int[]
  {
      0x06,
      0x09,
      0x06,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index177
      AddCharData(177, new int[]
  {
      0x00,
      0x04,
      0x0E,
      0x04,
      0x00,
      0x0E,
      0x00
  });

      //index178
      AddCharData(178, new int[]
  {
      0x0C,
      0x02,
      0x04,
      0x08,
      0x0E,
      0x00,
      0x00
  });

      //index179
      AddCharData(179, new int[]
  {
      0x0C,
      0x02,
      0x04,
      0x02,
      0x0C,
      0x00,
      0x00
  });

      //index180
      AddCharData(180, new int[]
  {
      0x07,
      0x06,
      0x08,
      0x00,
      0x00,
      0x00,
      0x00
  });

      //index181
      AddCharData(181, new int[]
  {
      0x00,
      0x11,
      0x11,
      0x11,
      0x19,
      0x16,
      0x10
  });

      //index182
      AddCharData(182, new int[]
  {
      0x0F,
      0x1D,
      0x1D,
      0x0D,
      0x05,
      0x05,
      0x05
  });

      //index183
      AddCharData(183, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x04,
      0x00,
      0x00,
      0x00
  });

      //index184
      AddCharData(184, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x00,
      0x04,
      0x02,
      0x0C
  });

      //index185
      AddCharData(185, new int[]
  {
      0x04,
      0x0C,
      0x04,
      0x04,
      0x04,
      0x00,
      0x00
  });

      //index186
      AddCharData(186, new int[]
  {
      0x0E,
      0x0A,
      0x0E,
      0x00,
      0x0E,
      0x00,
      0x00
  });

      //index187
      AddCharData(187, new int[]
  {
      0x00,
      0x00,
      0x12,
      0x09,
      0x12,
      0x00,
      0x00
  });

      //index188
      AddCharData(188, new int[]
  {
      0x09,
      0x0A,
      0x04,
      0x0B,
      0x15,
      0x07,
      0x01
  });

      //index189
      AddCharData(189, new int[]
  {
      0x11,
      0x12,
      0x04,
      0x0E,
      0x11,
      0x02,
      0x07
  });

      //index190
      AddCharData(190, new int[]
  {
      0x18,
      0x09,
      0x1A,
      0x05,
      0x0B,
      0x17,
      0x01
  });

      //index191
      AddCharData(191, new int[]
  {
      0x04,
      0x00,
      0x04,
      0x08,
      0x10,
      0x11,
      0x0E
  });

      //index192
      AddCharData(192, new int[]
  {
      0x08,
      0x04,
      0x0E,
      0x11,
      0x1F,
      0x11,
      0x11
  });

      //index193
      AddCharData(193, new int[]
  {
      0x02,
      0x04,
      0x0E,
      0x11,
      0x1F,
      0x11,
      0x11
  });

      //index194
      AddCharData(194, new int[]
  {
      0x04,
      0x0A,
      0x0E,
      0x11,
      0x1F,
      0x11,
      0x11
  });

      //index195
      AddCharData(195, new int[]
  {
      0x0D,
      0x12,
      0x0E,
      0x11,
      0x1F,
      0x11,
      0x11
  });

      //index196
      AddCharData(196, new int[]
  {
      0x0A,
      0x00,
      0x0E,
      0x11,
      0x1F,
      0x11,
      0x11
  });

      //index197
      AddCharData(197, new int[]
  {
      0x04,
      0x00,
      0x0E,
      0x11,
      0x1F,
      0x11,
      0x11
  });

      //index198
      AddCharData(198, new int[]
  {
      0x0B,
      0x14,
      0x14,
      0x16,
      0x1C,
      0x14,
      0x17
  });

      //index199
      AddCharData(199, new int[]
  {
      0x0F,
      0x10,
      0x10,
      0x10,
      0x0F,
      0x02,
      0x0E
  });

      //index200
      AddCharData(200, new int[]
  {
      0x08,
      0x04,
      0x1F,
      0x10,
      0x1E,
      0x10,
      0x1F
  });

      //index201
      AddCharData(201, new int[]
  {
      0x02,
      0x04,
      0x1F,
      0x10,
      0x1E,
      0x10,
      0x1F
  });

      //index202
      AddCharData(202, new int[]
  {
      0x04,
      0x0A,
      0x1F,
      0x10,
      0x1E,
      0x10,
      0x1F
  });

      //index203
      AddCharData(203, new int[]
  {
      0x0A,
      0x00,
      0x1F,
      0x10,
      0x1E,
      0x10,
      0x1F
  });

      //index204
      AddCharData(204, new int[]
  {
      0x08,
      0x04,
      0x0E,
      0x04,
      0x04,
      0x04,
      0x0E
  });

      //index205
      AddCharData(205, new int[]
  {
      0x02,
      0x04,
      0x0E,
      0x04,
      0x04,
      0x04,
      0x0E
  });

      //index206
      AddCharData(206, new int[]
  {
      0x04,
      0x0A,
      0x0E,
      0x04,
      0x04,
      0x04,
      0x0E
  });

      //index207
      AddCharData(207, new int[]
  {
      0x0A,
      0x00,
      0x0E,
      0x04,
      0x04,
      0x04,
      0x0E
  });

      //index208
      AddCharData(208, new int[]
  {
      0x0E,
      0x09,
      0x09,
      0x1D,
      0x09,
      0x09,
      0x0E
  });

      //index209
      AddCharData(209, new int[]
  {
      0x0D,
      0x12,
      0x11,
      0x19,
      0x15,
      0x13,
      0x11
  });

      //index210
      AddCharData(210, new int[]
  {
      0x08,
      0x04,
      0x0E,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index211
      AddCharData(211, new int[]
  {
      0x02,
      0x04,
      0x0E,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index212
      AddCharData(212, new int[]
  {
      0x04,
      0x0A,
      0x0E,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index213
      AddCharData(213, new int[]
  {
      0x0D,
      0x16,
      0x0E,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index214
      AddCharData(214, new int[]
  {
      0x0A,
      0x00,
      0x0E,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index215
      AddCharData(215, new int[]
  {
      0x00,
      0x00,
      0x00,
      0x0A,
      0x04,
      0x0A,
      0x00
  });

      //index216
      AddCharData(216, new int[]
  {
      0x01,
      0x0E,
      0x13,
      0x15,
      0x19,
      0x0E,
      0x10
  });

      //index217
      AddCharData(217, new int[]
  {
      0x08,
      0x04,
      0x11,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index218
      AddCharData(218, new int[]
  {
      0x02,
      0x04,
      0x11,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index219
      AddCharData(219, new int[]
  {
      0x04,
      0x0A,
      0x11,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index220
      AddCharData(220, new int[]
  {
      0x0A,
      0x00,
      0x11,
      0x11,
      0x11,
      0x11,
      0x0E
  });

      //index221
      AddCharData(221, new int[]
  {
      0x02,
      0x04,
      0x11,
      0x11,
      0x0A,
      0x04,
      0x04
  });

      //index222
      AddCharData(222, new int[]
  {
      0x1C,
      0x08,
      0x0E,
      0x09,
      0x0E,
      0x08,
      0x1C
  });

      //index223
      AddCharData(223, new int[]
  {
      0x0E,
      0x11,
      0x1E,
      0x12,
      0x11,
      0x19,
      0x16
  });

      //index224
      AddCharData(224, new int[]
  {
      0x08,
      0x04,
      0x0E,
      0x01,
      0x0F,
      0x11,
      0x0F
  });

      //index225
      AddCharData(225, new int[]
  {
      0x02,
      0x04,
      0x0E,
      0x01,
      0x0F,
      0x11,
      0x0F
  });

      //index226
      AddCharData(226, new int[]
  {
      0x04,
      0x0A,
      0x0E,
      0x01,
      0x0F,
      0x11,
      0x0F
  });

      //index227
      AddCharData(227, new int[]
  {
      0x0D,
      0x12,
      0x0E,
      0x01,
      0x0F,
      0x11,
      0x0F
  });

      //index228
      AddCharData(228, new int[]
  {
      0x0A,
      0x00,
      0x0E,
      0x01,
      0x0F,
      0x11,
      0x0F
  });

      //index229
      AddCharData(229, new int[]
  {
      0x04,
      0x00,
      0x0E,
      0x01,
      0x0F,
      0x11,
      0x0F
  });

      //index230
      AddCharData(230, new int[]
  {
      0x00,
      0x00,
      0x1A,
      0x05,
      0x0F,
      0x14,
      0x0F
  });

      //index231
      AddCharData(231, new int[]
  {
      0x00,
      0x0F,
      0x10,
      0x10,
      0x0F,
      0x02,
      0x0E
  });

      //index232
      AddCharData(232, new int[]
  {
      0x08,
      0x04,
      0x0E,
      0x11,
      0x1F,
      0x10,
      0x0F
  });

      //index233
      AddCharData(233, new int[]
  {
      0x02,
      0x04,
      0x0E,
      0x11,
      0x1F,
      0x10,
      0x0F
  });

      //index234
      AddCharData(234, new int[]
  {
      0x04,
      0x0A,
      0x0E,
      0x11,
      0x1F,
      0x10,
      0x0F
  });

      //index235
      AddCharData(235, new int[]
  {
      0x0A,
      0x00,
      0x0E,
      0x11,
      0x1F,
      0x10,
      0x0F
  });

      //index236
      AddCharData(236, new int[]
  {
      0x08,
      0x04,
      0x00,
      0x04,
      0x04,
      0x04,
      0x04
  });

      //index237
      AddCharData(237, new int[]
  {
      0x02,
      0x04,
      0x00,
      0x04,
      0x04,
      0x04,
      0x04
  });

      //index238
      AddCharData(238, new int[]
  {
      0x04,
      0x0A,
      0x00,
      0x04,
      0x04,
      0x04,
      0x04
  });

      //index239
      AddCharData(239, new int[]
  {
      0x00,
      0x0A,
      0x00,
      0x04,
      0x04,
      0x04,
      0x04
  });

      //index240
      AddCharData(240, new int[]
  {
      0x13,
      0x0C,
      0x12,
      0x0E,
      0x11,
      0x11,
      0x0E
  });

      //index241
      AddCharData(241, new int[]
  {
      0x0D,
      0x12,
      0x00,
      0x16,
      0x19,
      0x11,
      0x11
  });

      //index242
      AddCharData(242, new int[]
  {
      0x08,
      0x04,
      0x00,
      0x0E,
      0x11,
      0x11,
      0x0E
  });

      //index243
      AddCharData(243, new int[]
  {
      0x02,
      0x04,
      0x00,
      0x0E,
      0x11,
      0x11,
      0x0E
  });

      //index244
      AddCharData(244, new int[]
  {
      0x04,
      0x0A,
      0x00,
      0x0E,
      0x11,
      0x11,
      0x0E
  });

      //index245
      AddCharData(245, new int[]
  {
      0x0D,
      0x16,
      0x00,
      0x0E,
      0x11,
      0x11,
      0x0E
  });

      //index246
      AddCharData(246, new int[]
  {
      0x0A,
      0x00,
      0x00,
      0x0E,
      0x11,
      0x11,
      0x0E
  });

      //index247
      AddCharData(247, new int[]
  {
      0x00,
      0x04,
      0x00,
      0x1F,
      0x00,
      0x04,
      0x00
  });

      //index248
      AddCharData(248, new int[]
  {
      0x01,
      0x0E,
      0x11,
      0x11,
      0x11,
      0x0E,
      0x10
  });

      //index249
      AddCharData(249, new int[]
  {
      0x08,
      0x04,
      0x00,
      0x11,
      0x11,
      0x13,
      0x0D
  });

      //index250
      AddCharData(250, new int[]
  {
      0x02,
      0x04,
      0x00,
      0x11,
      0x11,
      0x13,
      0x0D
  });

      //index251
      AddCharData(251, new int[]
  {
      0x04,
      0x0A,
      0x00,
      0x11,
      0x11,
      0x13,
      0x0D
  });

      //index252
      AddCharData(252, new int[]
  {
      0x0A,
      0x00,
      0x00,
      0x11,
      0x11,
      0x13,
      0x0D
  });

      //index253
      AddCharData(253,
  new int[]
  {
      0x02,
      0x04,
      0x11,
      0x11,
      0x0F,
      0x01,
      0x06
  });

      //index254
      AddCharData(254, new int[]
  {
      0x10,
      0x1C,
      0x12,
      0x12,
      0x1C,
      0x10,
      0x10
  });

      //index255
      AddCharData(255, new int[]
  {
      0x0A,
      0x00,
      0x11,
      0x11,
      0x0F,
      0x01,
      0x0E
  });



    }

    #endregion

    //****************************************************************

    public int GetCharacterRowData(int characterIndex, int rowIndex)
    {
      // Returns the row bits for one glyph row. Any out-of-range input returns 0, which cannot be
      // told apart from an empty row.
      // Stays null until both indexes pass their range checks.
      ArrayList charData = null;

      // Derived from the current Count rather than a fixed 255. With the table unloaded, Count is
      // 0 and this is -1, so every non-negative character index fails the upper limit below.
      int maxInx = m_CharArray.Count - 1;

      //lower limit
      if (characterIndex < 0)
        return 0;

      // Rejects negative rows before any lookup, so the later row comparison only has to handle
      // indexes that are too large.
      if (rowIndex < 0)
        return 0;

      //upper limit
      if (characterIndex > maxInx)
        return 0;

      // Uses an explicit cast, which throws InvalidCastException if an entry is not an ArrayList.
      // This differs from the "as" cast in AddCharData. Entries built by LoadDefault are always
      // ArrayLists.
      charData = (ArrayList)m_CharArray[characterIndex];

      // Guards against a null entry. LoadDefault never stores null, so this only matters if
      // something else places null in the outer list.
      if (charData == null)
        return 0;

      // The row limit comes from the stored list length, not from Height. After LoadDefault each
      // glyph has seven rows, so rows 0 to 6 are valid and rowIndex 7 returns 0.
      if (rowIndex > charData.Count - 1)
        return 0;

      // Unboxes the stored value, which works because AddCharData only adds ints. For example, the
      // call (65, 3) passes every check (65 ≤ 255 and 3 ≤ 6) and returns the fourth value added
      // for entry 65.
      return (int)charData[rowIndex];


    }



  }
}
