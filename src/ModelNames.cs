using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region ModelNames

  /// <summary>
  /// <para>
  /// This module defines unit configuration.
  /// </para>
  /// <list type="comma">
  /// <item type="hpSmu">
  /// <description>almost-DC current 1pA ~ 1A</description>
  /// </item>
  /// <item type="mpSmu">
  /// <description>medium current 10uA ~ 100mA</description>
  /// </item>
  /// <item type="mpSmuVerB">
  /// <description>same as MPSMU with some enhancements</description>
  /// </item>
  /// <item type="hrSmu">
  /// <description>high resolution ~ 200pA</description>
  /// </item>
  /// <item type="asHrSmu">
  /// <description>high resolution SMU with Atto sense and switch ~ 200pA</description>
  /// </item>
  /// <item type="asHrSmuVerB">
  /// <description>MPSMU with Atto sense and switch ~ 100mA</description>
  /// </item>
  /// <item type="hcSmu">
  /// <description>high current 20nA ~ 1A</description>
  /// </item>
  /// <item type="hvSmu">
  /// <description>high voltage 10uA ~ 1mA</description>
  /// </item>
  /// <item type="hvSmuVerB">
  /// <description>HVSMU with 100V support</description>
  /// </item>
  /// <item type="hvSmuVerC">
  /// <description>HVSMU Ver.C Specifies firmware Ver2</description>
  /// </item>
  /// <item type="pfSmu">
  /// <description>PG</description>
  /// </item>
  /// <item type="mfCmu">
  /// <description>CMU</description>
  /// </item>
  /// <item type="scuuMfCmu">
  /// <description>CMU with Scuu</description>
  /// </item>
  /// <item type="hvSpGu">
  /// <description>2-ch high voltage pulsed unit</description>
  /// </item>
  /// <item type="rsWgFmu">
  /// <description>remote sense type waveform UT</description>
  /// </item>
  /// <item type="asu">
  /// <description>Atto sense and switch</description>
  /// </item>
  /// <item type="scuu">
  /// <description>SCUU</description>
  /// </item>
  /// <item type="gndu">
  /// <description>GNDU</description>
  /// </item>
  /// <item type="null">
  /// <description>No module</description>
  /// </item>
  /// </list>
  /// <para>
  /// Defines identifiers in the format of <c>model_number/head_type_string</c>.
  /// </para>
  /// </summary>
  public class ModelNames
  {
    #region public

    /// <remarks />
    public const string HpSmu = "B1510A";
    /// <remarks />
    public const string MpSmu = "B1511A";
    /// <remarks />
    public const string MpSmuVerB = "B1511B";
    /// <remarks />
    public const string HrSmu = "B1517A";
    /// <remarks />
    public const string AsHrSmu = "B1517A/E5288A";
    /// <remarks />
    public const string AsHrSmuVerB = "B1511B/E5288A";
    /// <remarks />
    public const string HcSmu = "B1512A";
    /// <remarks />
    public const string HvSmu = "B1513A";
    /// <remarks />
    public const string HvSmuVerB = "B1513B";
    /// <remarks />
    public const string HvSmuVerC = "B1513C";
    /// <remarks />
    public const string PfSmu = "B1514A";
    /// <remarks />
    public const string MfCmu = "B1520A";
    /// <remarks />
    public const string ScuuMfCmu = "B1520A/N1301A";
    /// <remarks />
    public const string HvSpgu = "B1525A";
    /// <remarks />
    public const string RsWgfmu = "B1530A";
    /// <remarks />
    public const string Asu = "E5288A";
    /// <remarks />
    public const string Scuu = "N1301A";
    /// <remarks />
    public const string Gndu = "GNDU";
    /// <remarks />
    public const string Null = "NONE";

    #endregion
  }

  #endregion
}
