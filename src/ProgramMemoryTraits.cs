/*
 * Holds constant ranges for program numbers and variable numbers, each split into a user area and
 * a system area that meet end to end: programs 1–1000 and 1001–2000, variables 1–40 and 41–99.
 * Each area offers InRange, an inclusive check, and Clip, which clamps a value into that area
 * only.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  public class ProgramMemoryTraits {

    public class ProgramNumber {

      public class UserArea {
        public const int MinValue = 1;
        public const int MaxValue = 1000;


        public static bool InRange(int value) {
          // Both bounds are inclusive, so 1 and 1000 pass while 0 and 1001 fail.
          return value>=MinValue && value<=MaxValue;
        }


        public static int Clip(int value) {
          // Example: Clip(0) gives 1 and Clip(1500) gives 1000; a system-area number is pulled to
          // this area's upper bound instead of being kept.
          return Math.Min(MaxValue, Math.Max(MinValue, value));
        }
      }


      public class SystemArea {
        public const int MinValue = 1001;
        public const int MaxValue = 2000;


        public static bool InRange(int value) {
          return value>=MinValue && value<=MaxValue;
        }


        public static int Clip(int value) {
          // Example: Clip(5) gives 1001 and Clip(2500) gives 2000.
          return Math.Min(MaxValue, Math.Max(MinValue, value));
        }
      }
    }


    public class VariableNumber {

      public class UserArea {
        public const int MinValue = 1;
        public const int MaxValue = 40;


        public static bool InRange(int value) {
          return value>=MinValue && value<=MaxValue;
        }


        public static int Clip(int value) {
          // Example: Clip(-3) gives 1 and Clip(50) gives 40.
          return Math.Min(MaxValue, Math.Max(MinValue, value));
        }
      }


      public class SystemArea {
        public const int MinValue = 41;
        public const int MaxValue = 99;


        public static bool InRange(int value) {
          return value>=MinValue && value<=MaxValue;
        }


        public static int Clip(int value) {
          // Example: Clip(10) gives 41 and Clip(120) gives 99.
          return Math.Min(MaxValue, Math.Max(MinValue, value));
        }
      }
    }
  }
}
