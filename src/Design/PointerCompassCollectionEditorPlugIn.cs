/*
 * Collection editor for pointer collections that handles only PointerCompass items. The pool holds
 * one PointerCompassEditorPlugIn, Types lists that single item type, and both lookups map a
 * PointerCompass to pool slot 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Classes;

namespace Solvonex.Design
{
	/// <summary>
	/// Summary description for PointerCompassCollectionEditorPlugIn.
	/// </summary>
	[
	ToolboxItem(false),
	DesignerCategory("code")
	]
	public class PointerCompassCollectionEditorPlugIn : PlugInCollection
	{
		public PointerCompassCollectionEditorPlugIn()
		{
			Title = "Pointer Collection Editor";

		}
		protected override PlugInStandard[] CreatePlugInPool()
		{
			PlugInStandard[] pool = new PlugInStandard[1];

			pool[0] = new PointerCompassEditorPlugIn();
		
			return pool;
		}
		protected override PlugInStandard GetClassPlugIn(object value)
		{
			// Any other item type gets no editor plug-in.
			if (value is PointerCompass)
				return PlugInPool[0];
		
			return null;
		}
		/// <summary>
		/// Both branches return 0, so every value, of any type, maps to the first pool entry.
		/// </summary>
		protected override int GetPlugInIndex(object value)
		{
			if (value is PointerCompass)
				return 0;
			
			return 0;
		}
		protected override Type[] Types
		{
			get
			{
				Type[] types = new Type[1];

				types[0] = typeof(PointerCompass);

				return types;
			}
		}
	}
}
