using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// The items of a percent bar or pie. Reset gives three items of 25, 35 and 40.
	/// </summary>
	public class PercentItemCollection : CollectionBase
	{
		public PercentItemCollection(IComponentBase componentBase) : base(componentBase)
		{
		}

		#region Items

		public PercentItem this[int index]
		{
			get { return (PercentItem)List[index]; }
			set { List[index] = value; }
		}

		public int Add(PercentItem value)
		{
			return List.Add(value);
		}

		public void Insert(int index, PercentItem value)
		{
			List.Insert(index, value);
		}

		private void Add(string title, double value, Color color)
		{
			PercentItem item = new PercentItem();

			item.Title	= title;
			item.Value	= value;
			item.Color	= color;
			Add(item);
		}

		public override void Reset()
		{
			Clear();
			Add("Item 1", 25, Color.Red);
			Add("Item 2", 35, Color.Blue);
			Add("Item 3", 40, Color.Lime);
		}

		#endregion

		#region Shares

		/// <summary>
		/// The sum of the items' values.
		/// </summary>
		public double Total
		{
			get
			{
				double total = 0;

				foreach (PercentItem item in List)
					total += item.Value;
				return total;
			}
		}

		/// <summary>
		/// Returns the item's share of the total, from 0 to 1: 0.25 for 25 of 100. A total of 0
		/// gives 0.
		/// </summary>
		public double GetItemPercent(PercentItem item)
		{
			double total = Total;

			return (total == 0) ? 0 : item.Value / total;
		}

		#endregion
	}
}
