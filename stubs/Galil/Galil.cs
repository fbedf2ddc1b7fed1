// Stand-in for the Galil COM library and the four-axis motion controller behind it (axes A to D,
// eight digital outputs wired back to the eight inputs). It keeps the controller's state in this
// object and works out every reply from it; it drives no device and reaches no network address.
// As the real library does, it reports every failure as a COMException.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Galil
{
    public class Galil
    {
        private class Axis
        {
            public bool MotorOn, Moving;
            public string Mode = "PA";          // what the next BG starts: PA, PR, JG, FE or FI
            public double Position, Target, Velocity, EncoderOffset;
            public TimeSpan Since;              // when Position was last worked out
            public int StopCode;
        }

        private readonly object sync = new object();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly Axis[] axes = { new Axis(), new Axis(), new Axis(), new Axis() };
        // PA, PR, SP, AC, DC and JG as set per axis; SP starts at 25000 counts per second.
        private readonly Dictionary<string, double[]> values = new Dictionary<string, double[]>
        {
            { "SP", new double[] { 25000, 25000, 25000, 25000 } },
        };
        private int outputs;
        private string program;

        public string address { get; set; }

        /// <summary>
        /// Returns a fixed text, where the public library reports details of the controller it is
        /// connected to.
        /// </summary>
        public string connection()
        {
            lock (sync)
            {
                CheckOnline();
                return "Galil stand-in, 4 axes A B C D";
            }
        }

        /// <summary>
        /// Terminator, Prompt and TrimResponse are ignored in this stub and the reply is worked out
        /// from its own state, while the public library uses these arguments to frame and trim the
        /// controller's reply.
        /// </summary>
        public string command(string Command, string Terminator = "\r", string Prompt = ":", bool TrimResponse = true)
        {
            lock (sync)
            {
                CheckOnline();
                return Execute(Command.Trim());
            }
        }

        public double commandValue(string Command)
        {
            return double.Parse(command(Command), CultureInfo.InvariantCulture);
        }

        public void programDownload(string program)
        {
            lock (sync)
            {
                CheckOnline();
                this.program = program;
            }
        }

        public string programUpload()
        {
            lock (sync)
            {
                CheckOnline();
                return program ?? "";
            }
        }

        private void CheckOnline()
        {
            if (address == "OFFLINE")
                throw new COMException("Not connected");
        }

        private string Execute(string cmd)
        {
            Match m;
            if (Is(cmd, @"^(SH|MO)([A-D]*)$", out m))
            {
                List<Axis> picked = Pick(m.Groups[2].Value);
                bool on = m.Groups[1].Value == "SH";
                if (!on && picked.Exists(axis => Update(axis).Moving))
                    throw new COMException("Not valid while running: " + cmd);
                picked.ForEach(axis => axis.MotorOn = on);
                return "";
            }
            if (Is(cmd, @"^(PA|PR|SP|AC|DC|JG)(.*)$", out m))
            {
                string name = m.Groups[1].Value;
                string[] slots = m.Groups[2].Value.Split(',');
                if (slots.Length > axes.Length || Array.TrueForAll(slots, slot => slot == ""))
                    throw new COMException("Invalid argument: " + cmd);
                double[] parsed = Array.ConvertAll(slots, slot => slot == "" ? double.NaN : Number(slot, cmd));
                for (int i = 0; i < parsed.Length; i++)
                {
                    if (double.IsNaN(parsed[i]))
                        continue;
                    Values(name)[i] = parsed[i];
                    if (name == "PA" || name == "PR" || name == "JG")
                        axes[i].Mode = name;
                }
                return "";
            }
            if (Is(cmd, @"^BG([A-D]+)$", out m))
            {
                if (Pick(m.Groups[1].Value).Exists(axis => !axis.MotorOn))
                    throw new COMException("Motor off: " + cmd);
                foreach (char letter in m.Groups[1].Value)
                    Begin("ABCD".IndexOf(letter));
                return "";
            }
            if (Is(cmd, @"^(ST|AB)$", out m))
            {
                foreach (Axis axis in axes)
                    Stop(Update(axis), cmd == "ST" ? 4 : 7);
                return "";
            }
            // Any CN command is accepted and changes nothing in this stub, whereas on the
            // controller CN sets the configuration of its switches.
            if (Is(cmd, @"^CN[-,0-9]*$", out m))
                return "";
            if (Is(cmd, @"^(FE|FI)([A-D]+)$", out m))
            {
                Pick(m.Groups[2].Value).ForEach(axis => axis.Mode = m.Groups[1].Value);
                return "";
            }
            if (Is(cmd, @"^(DP|DE)([A-D])=(.*)$", out m))
            {
                Axis axis = Update(Pick(m.Groups[2].Value)[0]);
                double value = Number(m.Groups[3].Value, cmd);
                if (m.Groups[1].Value == "DP")
                    axis.Position = value;
                else
                    axis.EncoderOffset = value - axis.Position;
                return "";
            }
            if (Is(cmd, @"^(TS|RP|TP|SC)([A-D])$", out m))
            {
                Axis axis = Update(Pick(m.Groups[2].Value)[0]);
                switch (m.Groups[1].Value)
                {
                    case "TS": return ((axis.Moving ? 0x80 : 0) | (axis.MotorOn ? 0 : 0x20) | 0x08 | 0x04 | 0x02).ToString();
                    case "RP": return ((long)Math.Round(axis.Position)).ToString();
                    case "TP": return ((long)Math.Round(axis.Position + axis.EncoderOffset)).ToString();
                    default: return axis.StopCode.ToString();
                }
            }
            if (Is(cmd, @"^(SB|CB)([1-8])$", out m))
            {
                int bit = 1 << (m.Groups[2].Value[0] - '1');
                outputs = m.Groups[1].Value == "SB" ? outputs | bit : outputs & ~bit;
                return "";
            }
            // Each output is wired back to the input of the same number, so TI reads the outputs.
            if (Is(cmd, @"^(MG ?_OP0?|TI0?)$", out m))
                return outputs.ToString();
            if (Is(cmd, @"^XQ$", out m))
            {
                // The stand-in keeps the program but does not interpret the controller's language.
                if (string.IsNullOrEmpty(program))
                    throw new COMException("No program to execute");
                return "";
            }
            throw new COMException("Unknown command: " + cmd);
        }

        private void Begin(int index)
        {
            Axis axis = Update(axes[index]);
            switch (axis.Mode)
            {
                // There are no switches and no index pulse, so a search ends at once where it stands.
                case "FE":
                    Stop(axis, 9);
                    break;
                case "FI":
                    Stop(axis, 10);
                    break;
                case "JG":
                    axis.Target = double.NaN;
                    axis.Velocity = Values("JG")[index];
                    axis.Moving = true;
                    break;
                default:
                    axis.Target = axis.Mode == "PA" ? Values("PA")[index] : axis.Position + Values("PR")[index];
                    axis.Velocity = Math.Sign(axis.Target - axis.Position) * Math.Abs(Values("SP")[index]);
                    axis.Moving = true;
                    Update(axis);
                    break;
            }
        }

        // Moves the axis on by the time elapsed since it was last worked out; a position move that
        // has reached its target ends with stop code 1.
        private Axis Update(Axis axis)
        {
            TimeSpan now = clock.Elapsed;
            if (axis.Moving)
            {
                double next = axis.Position + axis.Velocity * (now - axis.Since).TotalSeconds;
                bool ends = !double.IsNaN(axis.Target);
                if (ends && (axis.Velocity == 0 || (axis.Velocity > 0 ? next >= axis.Target : next <= axis.Target)))
                {
                    axis.Position = axis.Target;
                    Stop(axis, 1);
                }
                else
                    axis.Position = next;
            }
            axis.Since = now;
            return axis;
        }

        private static void Stop(Axis axis, int stopCode)
        {
            axis.Moving = false;
            axis.Velocity = 0;
            axis.StopCode = stopCode;
        }

        private List<Axis> Pick(string letters)
        {
            if (letters == "")
                return new List<Axis>(axes);
            return new List<Axis>(Array.ConvertAll(letters.ToCharArray(), letter => axes["ABCD".IndexOf(letter)]));
        }

        private double[] Values(string name)
        {
            if (!values.ContainsKey(name))
                values[name] = new double[axes.Length];
            return values[name];
        }

        private static double Number(string text, string cmd)
        {
            double value;
            if (!double.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                throw new COMException("Invalid argument: " + cmd);
            return value;
        }

        private static bool Is(string cmd, string pattern, out Match m)
        {
            m = Regex.Match(cmd, pattern);
            return m.Success;
        }
    }
}
