/*
 * Serves a collection of PercentItem values with a single editor: the pool holds one
 * PercentItemEditorPlugIn, which every PercentItem gets at slot 0.
 */
using System;
using System.ComponentModel;
using Solvonex.Classes;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits the items of a percent bar or pie.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("code")]
	public class PercentItemCollectionEditorPlugIn : PlugInCollection
	{
		public PercentItemCollectionEditorPlugIn()
		{
			Title = "Item Collection Editor";
		}

		protected override PlugInStandard[] CreatePlugInPool()
		{
			return new PlugInStandard[] { new PercentItemEditorPlugIn() };
		}

		protected override PlugInStandard GetClassPlugIn(object value)
		{
			// Any value that is not a PercentItem gets null.
			return (value is PercentItem) ? PlugInPool[0] : null;
		}

		protected override int GetPlugInIndex(object value)
		{
			// Always 0, the only slot in the pool, whatever the value.
			return 0;
		}

		protected override Type[] Types
		{
			// Builds a new one-element array on every read.
			get { return new Type[] { typeof(PercentItem) }; }
		}
	}
}
