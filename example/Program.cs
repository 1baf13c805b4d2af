// Builds a few commands of different areas, prints the text that would go to the instrument,
// and parses one reply.
using System;
using Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics;

var source = new Dv { Channel = Channel.Ch1, Source = 1.5, Compliance = 0.01 };
var mode = new Mm2 { Channels = new ChannelCollection(Channel.Ch1, Channel.Ch2) };
var sweep = new Wv { Channel = Channel.Ch1, Start = 0, Stop = 5, Step = 51, Compliance = 0.01 };
var timing = new Mt { IntervalValue = 0.0123456, Count = 100 };
var frequency = new Fc { Channel = Channel.Ch9, Frequency = 1e5 };

foreach (object command in new object[] { new Cl(Channel.Ch1), source, mode, sweep, timing, frequency })
	Console.WriteLine(command);

var reply = ErrxQR.Parse("0,\"No Error\"");
Console.WriteLine($"ERRX? reply: code {reply.ErrorCode.Number}, message {reply.ErrorMessage}");
