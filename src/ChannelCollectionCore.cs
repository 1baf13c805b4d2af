/*
 * Mutable list of channels stored in an ArrayList. Its only public read-write property,
 * ChannelCodes, carries the content as integer codes, converting through Channel.Code and
 * Channel.Decode. Constructors reject null items but treat a null array as empty. Clone copies the
 * list while sharing the Channel objects.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("ChannelCollectionCore", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class ChannelCollectionCore : ICloneable
{

	private ArrayList channels;

	public ChannelCollectionCore()
		: this(new Channel[0])
	{
	}

	public ChannelCollectionCore(params Channel[] chs)
	{
		// A null array yields an empty list; a null element makes AssertNoNullItem throw
		// ArgumentException.
		channels = new ArrayList(chs == null ? new Channel[0] : ChannelCollectionCore.AssertNoNullItem(chs));
	}

	protected ChannelCollectionCore(ChannelCollectionCore x)
	{
		// Copies the ArrayList so the clone can be cleared or refilled on its own, while the
		// Channel instances stay shared.
		channels = (ArrayList)x.channels.Clone();
	}

	public int[] ChannelCodes
	{
		get
		{
			int[] array = new int[channels.Count];
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = ((Channel)channels[i]).Code;
			}
			return array;
		}
		// Decodes every code before clearing the list, so a code that Decode rejects throws and
		// leaves the current channels intact. Duplicates are not checked here.
		set
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			Channel[] array = new Channel[value.Length];
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = Channel.Decode(value[i]);
			}
			channels.Clear();
			channels.AddRange(array);
		}
	}

	public int Count
	{
		get
		{
			return channels.Count;
		}
	}

	public bool IsSynchronized
	{
		get
		{
			return channels.IsSynchronized;
		}
	}

	[XmlIgnore]
	public object SyncRoot
	{
		get
		{
			return channels.SyncRoot;
		}
	}

	public Channel this[int index]
	{
		get
		{
			return (Channel)channels[index];
		}
	}

	public object Clone()
	{
		return new ChannelCollectionCore(this);
	}

	public IEnumerator GetEnumerator()
	{
		return channels.GetEnumerator();
	}

	public void CopyTo(Array array, int index)
	{
		channels.CopyTo(array, index);
	}

	public int IndexOf(Channel ch)
	{
		return channels.IndexOf(ch);
	}

	/// <summary>
	/// Starts searching at index first; ChannelCollection uses this to look past the current item
	/// when it checks for duplicates.
	/// </summary>
	public int IndexOf(Channel ch, int first)
	{
		return channels.IndexOf(ch, first);
	}

	public Channel[] ToArray()
	{
		return (Channel[])channels.ToArray(typeof(Channel));
	}

	protected static Channel AssertNotNull(Channel ch)
	{
		if (ch == null)
		{
			throw new ArgumentException();
		}
		return ch;
	}

	protected static Channel[] AssertNoNullItem(Channel[] chs)
	{
		foreach (Channel ch in chs)
		{
			ChannelCollectionCore.AssertNotNull(ch);
		}
		return chs;
	}
}
}
