/*
 * Fixed telephone keypad button set: both constructors turn editing off, and Reset rebuilds it as
 * twelve buttons labelled in the order 1 to 9, *, 0, #.
 */
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	public class PhonePadButtonCollection : MatrixButtonCollection
	{
		public PhonePadButtonCollection() : base(null)
		{
			AllowEdit = false;
		}

		public PhonePadButtonCollection(IComponentBase componentBase) : base(componentBase)
		{
			AllowEdit = false;
		}

		public override void Reset()
		{
			// Clearing first keeps indexes 0 to 11 lined up with the buttons added below, since
			// each label is set through the indexer right after its Add.
			Clear();

			Add( new MatrixButton() );
			this[0].Text = "1";

			Add( new MatrixButton() );
			this[1].Text = "2";

			Add( new MatrixButton() );
			this[2].Text = "3";


			Add( new MatrixButton() );
			this[3].Text = "4";

			Add( new MatrixButton() );
			this[4].Text = "5";

			Add( new MatrixButton() );
			this[5].Text = "6";


			Add( new MatrixButton() );
			this[6].Text = "7";

			Add( new MatrixButton() );
			this[7].Text = "8";

			Add( new MatrixButton() );
			this[8].Text = "9";


			Add( new MatrixButton() );
			this[9].Text = "*";

			Add( new MatrixButton() );
			this[10].Text = "0";

			Add( new MatrixButton() );
			this[11].Text = "#";
		}
	}
}
