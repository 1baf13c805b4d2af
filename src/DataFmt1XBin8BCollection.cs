/*
 * Typed wrapper over CollectionBase for DataFmt1XBin8B records, kept boxed in the underlying list.
 * Each member casts to and from the struct and otherwise delegates to List or InnerList.
 */
using System;
using System.Collections;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	public class DataFmt1XBin8BCollection : CollectionBase
	{
		public DataFmt1XBin8BCollection()
		{
		}
       
		public DataFmt1XBin8B this[ int index ]
		{
			get
			{
				// Returns an unboxed copy, so changing the Data of the result leaves the stored
				// record unchanged; to update an entry, assign the changed copy back through the
				// setter.
				return( (DataFmt1XBin8B) InnerList[index]);
			}
			set
			{
				InnerList[index] = value;
			}
		}

		public int Add(DataFmt1XBin8B value)
		{
			return( List.Add( value ) );
		}

		public void Insert(int index, DataFmt1XBin8B value)
		{
			List.Insert(index, value );
		}

		public void Remove(DataFmt1XBin8B value )
		{
			List.Remove( value );
		}

		/// <summary>
		/// Relies on the struct's value equality, so any record with the same data matches, even
		/// one built separately.
		/// </summary>
		public bool Contains(DataFmt1XBin8B value)
		{
			return( List.Contains( value ) );
		}

		public DataFmt1XBin8B[]	ToArray()
		{
			// Copies the entries into a new typed array; later changes to the collection do not
			// reach it.
			return (DataFmt1XBin8B[]) InnerList.ToArray(typeof(DataFmt1XBin8B));
		}
	}
}
