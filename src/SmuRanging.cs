/*
 * Defines fixed catalogues of named descriptors for ranging: ranging modes, current boundaries,
 * voltage boundaries and rating options. Each nested class builds its descriptors once in a static
 * constructor and keeps each one both in its own static field and in a shared Set, so a field and
 * the matching Set entry are the same object. FindInSet turns a string back into one of those
 * shared descriptors by scanning Set. The runtime runs the static constructor before any static
 * member is first used, so Set is always filled before FindInSet reads it.
 */
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Holds no state of its own and only groups the four descriptor catalogues.
	/// </summary>
	public class SmuRanging
	{
		public class Mode
		{
			public static readonly IDescriptor Auto;

			public static readonly IDescriptor LimitedAuto;

			public static readonly IDescriptor Fixed;


			public static readonly IDescriptorSet Set;


			/// <summary>
			/// Each field is assigned inside its Add call, so the field and the Set entry share one
			/// reference; Set is assigned only after every entry has been added.
			/// </summary>
			static Mode()
			{
				DescriptorSet set = new DescriptorSet();

				set.Add(Auto = new Descriptor("AUTO"));
				set.Add(LimitedAuto = new Descriptor("LIMITED"));
				set.Add(Fixed = new Descriptor("FIXED"));

				Set = set;
			}


			/// <summary>
			/// Returns the first entry in index order whose ToString() equals value under C#'s
			/// ordinal, case-sensitive string comparison, or null when nothing matches, so callers
			/// must check for null before using the result.
			/// </summary>
			public static IDescriptor FindInSet(string value)
			{
				for (int i = 0; i < Set.Count; i++)
				{
					if (Set[i].ToString() == value)
					{
						return Set[i];
					}
				}

				return null;
			}
		}



		public class IBoundary
		{
			public static readonly IDescriptor None;

			public static readonly IDescriptor I1pA;

			public static readonly IDescriptor I10pA;

			public static readonly IDescriptor I100pA;

			public static readonly IDescriptor I1nA;

			public static readonly IDescriptor I10nA;

			public static readonly IDescriptor I100nA;
 
			public static readonly IDescriptor I1uA;

			public static readonly IDescriptor I10uA;

			public static readonly IDescriptor I100uA;
 
			public static readonly IDescriptor I1mA;

			public static readonly IDescriptor I10mA;

			public static readonly IDescriptor I100mA;
 
			public static readonly IDescriptor I1A;

			public static readonly IDescriptor I2A;

			public static readonly IDescriptor I20A;

			public static readonly IDescriptor I40A;

			public static readonly IDescriptor I500A;

			public static readonly IDescriptor I2000A;


			public static readonly IDescriptorSet Set;


			static IBoundary()
			{
				DescriptorSet set = new DescriptorSet();

				// None is built with the parameterless constructor, unlike the labelled entries,
				// and is added before any boundary.
				set.Add(None = new Descriptor());
				set.Add(I1pA = new Descriptor("1pA"));
				set.Add(I10pA = new Descriptor("10pA"));
				set.Add(I100pA = new Descriptor("100pA"));
				set.Add(I1nA = new Descriptor("1nA"));
				set.Add(I10nA = new Descriptor("10nA"));
				set.Add(I100nA = new Descriptor("100nA"));
				set.Add(I1uA = new Descriptor("1uA"));
				set.Add(I10uA = new Descriptor("10uA"));
				set.Add(I100uA = new Descriptor("100uA"));
				set.Add(I1mA = new Descriptor("1mA"));
				set.Add(I10mA = new Descriptor("10mA"));
				set.Add(I100mA = new Descriptor("100mA"));
				set.Add(I1A = new Descriptor("1A"));
				set.Add(I2A = new Descriptor("2A"));
				set.Add(I20A = new Descriptor("20A"));
				set.Add(I40A = new Descriptor("40A"));
				set.Add(I500A = new Descriptor("500A"));
				// Boundaries are added in ascending order of magnitude, from 1pA up to 2000A.
				set.Add(I2000A = new Descriptor("2000A"));

				Set = set;
			}


			/// <summary>
			/// Works the same way as Mode.FindInSet, and None is part of Set, so a matching label
			/// can return None rather than null.
			/// </summary>
			public static IDescriptor FindInSet(string value)
			{
				for (int i = 0; i < Set.Count; i++)
				{
					if (Set[i].ToString() == value)
					{
						return Set[i];
					}
				}

				return null;
			}
		}


		public class VBoundary
		{
			public static readonly IDescriptor None;

			public static readonly IDescriptor V200mV;

			public static readonly IDescriptor V500mV;

			public static readonly IDescriptor V2V;

			public static readonly IDescriptor V5V;

			public static readonly IDescriptor V20V;

			public static readonly IDescriptor V40V;

			public static readonly IDescriptor V100V;

			public static readonly IDescriptor V200V;

			public static readonly IDescriptor V500V;

			public static readonly IDescriptor V1500V;

			public static readonly IDescriptor V3000V;

			public static readonly IDescriptor V10kV;

			public static readonly IDescriptor V20kV;


			public static readonly IDescriptorSet Set;


			static VBoundary()
			{
				DescriptorSet set = new DescriptorSet();

				// As with the current boundaries, None is added first with the parameterless
				// constructor, and the voltage labels follow in ascending order up to 20kV.
				set.Add(None = new Descriptor());
				set.Add(V200mV = new Descriptor("200mV"));
				set.Add(V500mV = new Descriptor("500mV"));
				set.Add(V2V = new Descriptor("2V"));
				set.Add(V5V = new Descriptor("5V"));
				set.Add(V20V = new Descriptor("20V"));
				set.Add(V40V = new Descriptor("40V"));
				set.Add(V100V = new Descriptor("100V"));
				set.Add(V200V = new Descriptor("200V"));
				set.Add(V500V = new Descriptor("500V"));
				set.Add(V1500V = new Descriptor("1500V"));
				set.Add(V3000V = new Descriptor("3000V"));
				set.Add(V10kV = new Descriptor("10kV"));
				set.Add(V20kV = new Descriptor("20kV"));

				Set = set;
			}


			public static IDescriptor FindInSet(string value)
			{
				for (int i = 0; i < Set.Count; i++)
				{
					if (Set[i].ToString() == value)
					{
						return Set[i];
					}
				}

				return null;
			}
		}


		public class IRating
		{
			public static readonly IDescriptor None;

			public static readonly IDescriptor Net;

			public static readonly IDescriptor Ceiling;

			public static readonly IDescriptor Clipping;

			/// <summary>
			/// Holds Net, Ceiling and Clipping but not None, for callers that need only the three
			/// named options.
			/// </summary>
			public static readonly IDescriptorSet Confines;


			public static readonly IDescriptorSet Set;


			static IRating()
			{
				DescriptorSet set = new DescriptorSet();

				// None gets string.Empty explicitly here, unlike the parameterless None in the
				// boundary classes.
				set.Add(None = new Descriptor(string.Empty));
				set.Add(Net = new Descriptor("BY FULL RANGE"));
				set.Add(Ceiling = new Descriptor("GO UP AHEAD"));
				set.Add(Clipping = new Descriptor("UP AND DOWN AHEAD"));

				Set = set;


				// Confines reuses the descriptor objects already in Set rather than creating new
				// ones, so a reference comparison gives the same answer whichever set an option
				// came from.
				DescriptorSet confines = new DescriptorSet();

				confines.Add(Net);
				confines.Add(Ceiling);
				confines.Add(Clipping);

				Confines = confines;
			}


			/// <summary>
			/// Searches Set rather than Confines, so None can also be returned.
			/// </summary>
			public static IDescriptor FindInSet(string value)
			{
				for (int i = 0; i < Set.Count; i++)
				{
					if (Set[i].ToString() == value)
					{
						return Set[i];
					}
				}

				return null;
			}
		}

	}
}
