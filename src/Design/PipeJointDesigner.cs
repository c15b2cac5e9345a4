namespace Solvonex.Design
{
	/// <summary>
	/// Designer for PipeJoint.
	/// </summary>
	public class PipeJointDesigner : ControlBaseDesigner
	{
	}
}
