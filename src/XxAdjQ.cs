/*
 * Models the XXADJ? query, which sends one channel, and the parser that reads its reply as an
 * integer code for a predefined CMU path.
 */
using System;
using System.Xml.Serialization;
using Extensions = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Extensions;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = Extensions.Namespace)]
  public class XxAdjQ : AsciiCommand, ICommand, ICloneable {
    private Channel channel;

    public XxAdjQ() {
      this.channel = Channel.Null;
    }

    protected XxAdjQ(XxAdjQ x) : base(x) {
      this.channel = x.channel;
    }

    [XmlIgnore]
    public Channel Channel {
      get { return this.channel; }
      set { if(value == null) throw new ArgumentNullException(); this.channel = value; }
    }

    public int ChannelCode {
      get { return this.channel.Code; }
      set { this.channel = Channel.Decode(value); }
    }

    protected override string Mnemonic { get { return "XXADJ?"; } }

    public object Clone() { return new XxAdjQ(this); }

    /// <summary>
    /// The channel is the only parameter, so a default instance sends Channel.Null.
    /// </summary>
    protected override string Compose() {
      return Assemble(this.channel);
    }
  }

  public class XxAdjQR : AsciiQueryResponse {
    private CmuPredefinedPath path;

    public static XxAdjQR Parse(string response) { return new XxAdjQR(response); }

    /// <summary>
    /// The integer is decoded with CmuPath.Decode and kept only if the result is a
    /// CmuPredefinedPath. Otherwise the ArgumentException thrown here is caught below and rewrapped
    /// with the raw reply. A null reply makes int.Parse throw ArgumentNullException, which passes
    /// through unwrapped.
    /// </summary>
    private XxAdjQR(string response) {
      try {
        this.path = CmuPath.Decode(int.Parse(response)) as CmuPredefinedPath;
        if(this.path == null) throw new ArgumentException("Invalid query response.");
      }
      catch(ArgumentNullException) {
        throw; // No need to wrap this exception.
      }
      catch(Exception x) {
        throw new ArgumentException("Invalid response for XXADJ?: " + response, x);
      }
    }

    public CmuPath Path {
      get { return this.path; }
    }
  }
}
