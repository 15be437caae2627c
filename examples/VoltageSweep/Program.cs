using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;

namespace VoltageSweep
{
    /// <summary>
    /// Prints the commands of a voltage sweep from 0 V to 1 V in 11 points on channel 1 of a B2902A,
    /// with a current compliance of 10 mA, one command a line.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // *RST and :VOLT:STOP are not ICommands: their text comes through IAsciiCommand.
            SourVoltStop stop = new SourVoltStop();
            stop.Channel = Channel.Ch1;
            stop.Stop = 1.0;
            Console.WriteLine(((IAsciiCommand)new Rst()).Compose());
            Console.WriteLine(((IAsciiCommand)stop).Compose());

            SourFuncModeVolt mode = new SourFuncModeVolt();
            mode.Channel = Channel.Ch1;
            SourVoltModeSwe sweep = new SourVoltModeSwe();
            sweep.Channel = Channel.Ch1;
            SourVoltStar start = new SourVoltStar();
            start.Channel = Channel.Ch1;
            start.Start = 0.0;
            SourVoltPoin points = new SourVoltPoin();
            points.Channel = Channel.Ch1;
            points.Points = 11;
            SensCurrProt compliance = new SensCurrProt();
            compliance.Channel = Channel.Ch1;
            compliance.Protection = 0.01;
            TrigTranCoun trigger = new TrigTranCoun();
            trigger.Channel = Channel.Ch1;
            trigger.Count = 11;
            SensDataQ data = new SensDataQ();
            data.Channel = Channel.Ch1;
            data.Count = 11;

            CommandCollection commands = new CommandCollection();
            commands.Add(mode);
            commands.Add(sweep);
            commands.Add(start);
            commands.Add(points);
            commands.Add(compliance);
            commands.Add(trigger);
            commands.Add(new Outp(true, Channel.Ch1));
            commands.Add(new Init(new ChannelCollection(Channel.Ch1)));
            commands.Add(data);

            for (int i = 0; i < commands.Count; i++)
            {
                Console.WriteLine(commands[i].Compose());
            }
        }
    }
}
