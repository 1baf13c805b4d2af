using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>Marks a channel of the instrument.</summary>
	public interface IChannel
	{
	}


	/// <summary>Marks a slot of the instrument.</summary>
	public interface ISlot
	{
	}


	/// <summary>An on/off setting.</summary>
	public interface ISwitch : IDescriptor
	{
	}


	/// <summary>A type of analog-to-digital converter.</summary>
	public interface IAdcType : IDescriptor
	{
	}


	/// <summary>A low-side state of a unit.</summary>
	public interface ILowStateSwitch : IDescriptor
	{
	}


	/// <summary>The output that a unit keeps after a sweep.</summary>
	public interface IPostSweepOutput : IDescriptor
	{
	}


	/// <summary>The output that a unit keeps after sampling.</summary>
	public interface IPostSamplingOutput : IDescriptor
	{
	}


	/// <summary>A sampling mode of a source/measure unit.</summary>
	public interface ISmuSamplingMode : IDescriptor
	{
	}


	/// <summary>A current measurement ranging of a source/measure unit.</summary>
	public interface ISmuImRanging : IDescriptor
	{
	}


	/// <summary>A current output ranging of a source/measure unit.</summary>
	public interface ISmuIsRanging : IDescriptor
	{
	}


	/// <summary>A voltage measurement ranging of a source/measure unit.</summary>
	public interface ISmuVmRanging : IDescriptor
	{
	}


	/// <summary>A voltage output ranging of a source/measure unit.</summary>
	public interface ISmuVsRanging : IDescriptor
	{
	}
}
