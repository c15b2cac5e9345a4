/*
 * Configures the collection editor for a canvas that holds only AnnotationImage items, with a
 * single plug-in in its pool.
 */
using System;
using System.ComponentModel;
using Solvonex.Classes;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits an object canvas's items; Add makes an AnnotationImage.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("code")]
	public class AnnotationBaseCollectionEditorPlugIn : PlugInCollection
	{
		public AnnotationBaseCollectionEditorPlugIn()
		{
			Title = "Item Collection Editor";
		}

		protected override PlugInStandard[] CreatePlugInPool()
		{
			return new PlugInStandard[] { new AnnotationImageEditorPlugIn() };
		}

		protected override PlugInStandard GetClassPlugIn(object value)
		{
			// Anything that is not an AnnotationImage gets no plug-in.
			return (value is AnnotationImage) ? PlugInPool[0] : null;
		}

		protected override int GetPlugInIndex(object value)
		{
			// This is always 0, because the pool built above has one entry.
			return 0;
		}

		protected override Type[] Types
		{
			get { return new Type[] { typeof(AnnotationImage) }; }
		}
	}
}
