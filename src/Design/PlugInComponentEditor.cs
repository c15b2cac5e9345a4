using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Solvonex.Design
{
	/// <summary>
	/// Opens the PlugInEditorForm of a control or sub-object (named in its Editor attribute).
	/// </summary>
	public class PlugInComponentEditor : WindowsFormsComponentEditor
	{
		/// <summary>
		/// Shows the editor for component modally and returns true. A sited component's designer
		/// is told of the change around it, so edits of its sub-objects are saved too.
		/// </summary>
		public override bool EditComponent(ITypeDescriptorContext context, object component, IWin32Window owner)
		{
			IComponent sited = component as IComponent;
			IComponentChangeService changes = sited == null || sited.Site == null ? null : (IComponentChangeService)sited.Site.GetService(typeof(IComponentChangeService));

			if (changes != null)
				changes.OnComponentChanging(component, null);
			using (PlugInEditorForm form = new PlugInEditorForm(component))
				form.ShowDialog(owner);
			if (changes != null)
				changes.OnComponentChanged(component, null, null, null);
			return true;
		}
	}
}
