using System;
using System.Collections;

using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Typed wrapper over CollectionBase for MatrixButton items; a non-MatrixButton entry reads
	/// back as null.
	/// </summary>
	public class MatrixButtonCollection : CollectionBase
	{
		public MatrixButtonCollection() : base(null)
		{
		}

		public MatrixButtonCollection( IComponentBase componentBase ) : base(componentBase)
		{
		}

		public MatrixButton this[ int index ]
		{
			get	{ return (List[index] as MatrixButton);	}
			set	{ List[index]= value;					}
		}
		
		public void CopyTo(MatrixButton[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		public int Add(MatrixButton value)
		{
			return List.Add(value);
		}

		public void Insert(int index, MatrixButton value)
		{
			List.Insert(index, value);
		}

		public void Remove(MatrixButton value)
		{
			List.Remove(value);
		}

		public int IndexOf(MatrixButton value)
		{
			return List.IndexOf(value);
		}

		public bool Contains(MatrixButton value)
		{
			return List.Contains(value); 
		}
	}
}
