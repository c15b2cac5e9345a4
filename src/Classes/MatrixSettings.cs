/*
 * Defines two designer-editable matrix layout settings objects: a base holding row height, column
 * width and row and column spacing, and a sealed subclass that adds row and column counts. Every
 * settable property works the same way: the setter first passes the incoming value to
 * PropertyUpdateDefault, then stores it and calls DoPropertyChange only when it differs from the
 * current value. The full variant also keeps the count each count property held before its last
 * real change, and exposes it read-only.
 */
using System.ComponentModel;

namespace Solvonex.Classes
{
    /// <summary>
    /// The plug-in overrides supply a title and the full type name, as a string, of the editor
    /// plug-in used for this view.
    /// </summary>
    [Description("Controls the Matrix Settings View layout properties.")]
    public class MatrixSettingsView : SubClassBase
    {
        /// <summary>
        /// Backing fields start at zero until a setter assigns them.
        /// </summary>
        private int m_RowHeight;
        private int m_ColWidth;
        private int m_RowSpacing;
        private int m_ColSpacing;

        protected override string GetPlugInTitle()
        {
            return "Matrix Settings";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.MatrixSettingsViewEditorPlugIn";
        }

        public MatrixSettingsView()
            : base()
        {
            DoCreate();
        }

        /// <summary>
        /// ShouldSerializeX and ResetX methods follow the System.ComponentModel naming pattern,
        /// which designers find by reflection even though the methods are private. Here they pass
        /// the property name to the base class.
        /// </summary>
        private bool ShouldSerializeRowHeight()
        {
            return (this.PropertyShouldSerialize("RowHeight"));
        }
        private void ResetRowHeight()
        {
            this.PropertyReset("RowHeight");
        }

        /// <summary>
        /// RefreshProperties.All asks a property grid to re-read every property after this one
        /// changes.
        /// </summary>
        [Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
        public int RowHeight
        {
            get
            {
                return (m_RowHeight);
            }
            set
            {
                // This runs before the equality check, so it receives every assigned value,
                // including one equal to the current value.
                PropertyUpdateDefault("RowHeight", value);

                // An unchanged value returns here, so DoPropertyChange is not raised and the field
                // is not rewritten.
                if (RowHeight != value)
                {
                    m_RowHeight = value;
                    DoPropertyChange(this, "RowHeight");
                }
            }
        }

        private bool ShouldSerializeColWidth()
        {
            return (this.PropertyShouldSerialize("ColWidth"));
        }
        private void ResetColWidth()
        {
            this.PropertyReset("ColWidth");
        }

        [Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
        public int ColWidth
        {
            get
            {
                return (m_ColWidth);
            }
            set
            {
                PropertyUpdateDefault("ColWidth", value);

                if (ColWidth != value)
                {
                    m_ColWidth = value;
                    DoPropertyChange(this, "ColWidth");
                }
            }
        }

        private bool ShouldSerializeRowSpacing()
        {
            return (this.PropertyShouldSerialize("RowSpacing"));
        }
        private void ResetRowSpacing()
        {
            this.PropertyReset("RowSpacing");
        }

        [Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
        public int RowSpacing
        {
            get
            {
                return (m_RowSpacing);
            }
            set
            {
                PropertyUpdateDefault("RowSpacing", value);

                if (RowSpacing != value)
                {
                    m_RowSpacing = value;
                    DoPropertyChange(this, "RowSpacing");
                }
            }
        }

        private bool ShouldSerializeColSpacing()
        {
            return (this.PropertyShouldSerialize("ColSpacing"));
        }
        private void ResetColSpacing()
        {
            this.PropertyReset("ColSpacing");
        }

        [Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
        public int ColSpacing
        {
            get
            {
                return (m_ColSpacing);
            }
            set
            {
                PropertyUpdateDefault("ColSpacing", value);

                if (ColSpacing != value)
                {
                    m_ColSpacing = value;
                    DoPropertyChange(this, "ColSpacing");
                }
            }
        }     
    }

    /// <summary>
    /// The sealed subclass inherits the four layout properties and returns a different editor
    /// plug-in class name.
    /// </summary>
    [Description("Controls the Matrix Settings Full layout properties.")]
    public sealed class MatrixSettingsFull : MatrixSettingsView
    {
        private int m_ColCount;
        private int m_RowCount;

        /// <summary>
        /// These hold the value a count had before its most recent change, not before its most
        /// recent assignment.
        /// </summary>
        private int m_PreviousColCount;
        private int m_PreviousRowCount;

        protected override string GetPlugInTitle()
        {
            return "Matrix Settings";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.MatrixSettingsFullEditorPlugIn";
        }

        /// <summary>
        /// By the time this DoCreate call runs, the base constructor has already made its own
        /// DoCreate call.
        /// </summary>
        public MatrixSettingsFull()
            : base()
        {
            DoCreate();
        }

        private bool ShouldSerializeRowCount()
        {
            return (this.PropertyShouldSerialize("RowCount"));
        }
        private void ResetRowCount()
        {
            this.PropertyReset("RowCount");
        }

        [Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
        public int RowCount
        {
            get
            {
                return (m_RowCount);
            }
            set
            {
                PropertyUpdateDefault("RowCount", value);

                if (RowCount != value)
                {
                    // The old count is saved before the field is overwritten and before
                    // DoPropertyChange runs, so code reached from that call can see both values.
                    // For example, changing RowCount from 3 to 5 sets PreviousRowCount to 3, and
                    // assigning 5 again leaves it at 3. On the first change, PreviousRowCount is
                    // 0.
                    m_PreviousRowCount = m_RowCount;

                    m_RowCount = value;
                    DoPropertyChange(this, "RowCount");
                }
            }
        }

        private bool ShouldSerializeColCount()
        {
            return (this.PropertyShouldSerialize("ColCount"));
        }
        private void ResetColCount()
        {
            this.PropertyReset("ColCount");
        }

        [Category("Solvonex"), Description(""), RefreshProperties(RefreshProperties.All)]
        public int ColCount
        {
            get
            {
                return (m_ColCount);
            }
            set
            {
                PropertyUpdateDefault("ColCount", value);

                if (ColCount != value)
                {
                    // Same ordering as RowCount: changing ColCount from 0 to 4 sets
                    // PreviousColCount to 0, then stores 4.
                    m_PreviousColCount = m_ColCount;

                    m_ColCount = value;
                    DoPropertyChange(this, "ColCount");
                }
            }
        }

        /// <summary>
        /// Browsable(false) hides this from the property grid. It has no setter, so only a real
        /// change to RowCount updates it.
        /// </summary>
        [Category("Solvonex"), Description(""), Browsable(false)]
        public int PreviousRowCount
        {
            get
            {
                return (m_PreviousRowCount);
            }
        }

        [Category("Solvonex"), Description(""), Browsable(false)]
        public int PreviousColCount
        {
            get
            {
                return (m_PreviousColCount);
            }
        }
    }
}
