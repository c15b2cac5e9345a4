/*
 * Typed access to SpectrumDisplayBar items over the base collection's List; each method forwards
 * one call, and either constructor may pass a null owner.
 */
using System;
using System.Collections;

using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	public class SpectrumDisplayBarCollection : CollectionBase
	{
		public SpectrumDisplayBarCollection() : base(null)
		{
		}

		public SpectrumDisplayBarCollection( IComponentBase componentBase ) : base(componentBase)
		{
		}

		public SpectrumDisplayBar this[ int index ]
		{
			// The cast uses as, so an item of another type reads back as null instead of throwing.
			get	{ return (List[index] as SpectrumDisplayBar);	}
			set	{ List[index]= value;							}
		}
		
		/// <summary>
		/// Copies through the ICollection implementation, starting at index in the target array.
		/// </summary>
		public void CopyTo(SpectrumDisplayBar[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		public int Add(SpectrumDisplayBar value)
		{
			return List.Add(value);
		}

		public void Insert(int index, SpectrumDisplayBar value)
		{
			List.Insert(index, value);
		}

		public void Remove(SpectrumDisplayBar value)
		{
			List.Remove(value);
		}

		public int IndexOf(SpectrumDisplayBar value)
		{
			return List.IndexOf(value);
		}

		public bool Contains(SpectrumDisplayBar value)
		{
			return List.Contains(value);
		}
	}
}
