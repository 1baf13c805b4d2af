/*
 * Wraps a private ChannelCollectionCore and implements ICollection by forwarding each member to
 * that core; it exposes no way to change the core.
 */
using Agilent.B1500.InterOpModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

public class ChannelCollectionBase : AutoMarshalByRefObject, ICollection, IEnumerable
{

	private ChannelCollectionCore core;

	protected ChannelCollectionBase(ChannelCollectionCore core)
	{
		// Clones the core, so later changes to the caller's core do not reach this collection.
		this.core = (ChannelCollectionCore)core.Clone();
	}

	public int Count
	{
		get
		{
			return core.Count;
		}
	}

	public bool IsSynchronized
	{
		get
		{
			return core.IsSynchronized;
		}
	}

	public object SyncRoot
	{
		get
		{
			return core.SyncRoot;
		}
	}

	public Channel this[int index]
	{
		get
		{
			return core[index];
		}
	}

	public ChannelCollectionCore ToCore()
	{
		// Returns a clone, so editing the returned core, for example through ChannelCodes, leaves
		// this collection unchanged.
		return (ChannelCollectionCore)core.Clone();
	}

	public IEnumerator GetEnumerator()
	{
		return core.GetEnumerator();
	}

	public void CopyTo(Array array, int index)
	{
		core.CopyTo(array, index);
	}

	public int IndexOf(Channel ch)
	{
		return core.IndexOf(ch);
	}

	public Channel[] ToArray()
	{
		return core.ToArray();
	}
}
}
