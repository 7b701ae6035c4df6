// Stand-in for the WIM controller library (WIM_Controller_SPP) and its board. It keeps the board's
// settings in memory and weighs what arrives on the road: lines of text read from standard input
// after Connect(), or handed to Weigh(line). Every figure it reports is computed from that input.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace WIM_Controller_SPP
{
    public class SPPController
    {
        public enum WeighingMode { Static, Dynamic, Automatic, Demo }

        public delegate void Dynamic_Vehicle_Complete_Handler(Vehicle Message, EventArgs e);
        public delegate void Firmware_Event_Handler(SPPFirmwareMessage Message, EventArgs e);
        public delegate void Firmware_Event_Handler2(SPPFirmwareMessage2 Message, EventArgs e);
        public delegate void Jitter_Event_Handler(SPPJitterMessage Message, EventArgs e);
        public delegate void Dual_Tire_Received_Event_Handler(SPPDualTireMessage Message, EventArgs e);
        public delegate void Dynamic_Weight_Received_Event_Handler(SPPDynamicWeightMessage Message, EventArgs e);
        public delegate void Static_Weight_Received_Event_Handler(SPPStaticWeightMessage Message, EventArgs e);
        public delegate void StaggeredWeight_Handler(double Value1, double Value2, double time, EventArgs e);

        public event Dynamic_Vehicle_Complete_Handler Dynamic_Vehicle_Complete;
        public event Firmware_Event_Handler Firmware_Settings_Received;
        public event Firmware_Event_Handler2 Firmware_Settings2_Received;
        public event Jitter_Event_Handler Jitter_Received;
        public event Dual_Tire_Received_Event_Handler Dual_Tire_Received;
        public event Dynamic_Weight_Received_Event_Handler Dynamic_Weight_Received;
        public event Static_Weight_Received_Event_Handler Static_Weight_Received;
#pragma warning disable 67
        public event StaggeredWeight_Handler StaggeredWeight_received;
#pragma warning restore 67

        public bool ConsoleOutputEnabled;
        public bool UseStaggerConfiguration = true;
        public double ScaleSize = 30;
        public int VehicleInterval;
        public double LoopToScaleDistance = 250;

        private const string FirmwareVersion = "WIM controller stand-in 1.0";
        private const double PairSpacing = 120;

        private double[] dynamicFactor = new double[12];
        private double[] staggerFactor = new double[12];
        private int[] threshold = new int[12];
        private int[] speedLimit = new int[12];
        private int[] loadCellType = new int[12];
        private double[] zero = new double[12];
        private double[] span = new double[12];
        private double[] load = new double[12];
        private double[] jitter = new double[12];
        private int numberOfScales = 4;
        private bool singleLane = true;
        private WeighingMode mode = WeighingMode.Dynamic;
        private bool rawCounts;
        private int dualTireThreshold = 50;
        private int peakDrop = 20;
        private int peakWait = 2;
        private int peakEnd = 10;

        public SPPController()
        {
            Reset911("@");
        }

        public void Connect()
        {
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    Weigh(line);
                }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public void EnableCalibration(string scale)
        {
        }

        public void SetDynamicFactor(char scale, int value)
        {
            foreach (int s in Scales(scale.ToString())) { dynamicFactor[s] = value / 10000.0; }
        }

        public void SetStaggerFactor(char scale, int value)
        {
            foreach (int s in Scales(scale.ToString())) { staggerFactor[s] = value / 10000.0; }
        }

        public void SetThreshold(int value, string scale)
        {
            foreach (int s in Scales(scale)) { threshold[s] = value; }
        }

        public void SetSpeedLimit(short value, string scale)
        {
            foreach (int s in Scales(scale)) { speedLimit[s] = value; }
        }

        public void SetLoadCellType(int value, string scale)
        {
            foreach (int s in Scales(scale)) { loadCellType[s] = value; }
        }

        public void SetDualTireThreshold(int value, string scale) { dualTireThreshold = value; }

        public void SetPeakDropPercentage(int value, string scale) { peakDrop = value; }

        public void SetPeakWaitRatio(int value, string scale) { peakWait = value; }

        public void SetPeakEndPercentage(int value, string scale) { peakEnd = value; }

        public void SetNumberOfScales(int value, string scale) { numberOfScales = value; }

        public void SetSingleLane(bool value, char scale) { singleLane = value; }

        public void SetRawCount(bool value, string scale) { rawCounts = value; }

        public void SetWeighingMode(WeighingMode value) { mode = value; }

        public WeighingMode GetMode() { return mode; }

        public int GetNumberOfScales() { return numberOfScales; }

        public void GetFirmwareSettings()
        {
            SendSettings(0, 4, 8);
        }

        public void GetFirmwareSettings(short scale)
        {
            SendSettings(scale - 1);
        }

        public void ResetBoard(string scale)
        {
            if (scale == "@")
            {
                GetFirmwareSettings();
            }
            else
            {
                GetFirmwareSettings((short)(Scales(scale)[0] + 1));
            }
        }

        public void Reset911(string scale)
        {
            foreach (int s in Scales(scale))
            {
                dynamicFactor[s] = 1;
                staggerFactor[s] = 1;
                threshold[s] = 25;
                speedLimit[s] = 30;
                loadCellType[s] = 4;
                zero[s] = 0;
                span[s] = 1;
            }
        }

        public void Zero()
        {
            Array.Copy(load, zero, 12);
        }

        public void SetStaticCalPoint(char scale, int weight)
        {
            foreach (int s in Scales(scale.ToString())) { span[s] = weight / (load[s] - zero[s]); }
        }

        // One line from the road: "SPEED WEIGHTS SPACINGS [TIRES]" for a vehicle, "S SCALE LOAD" for a static load.
        public void Weigh(string line)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                if (words.Length == 3 && words[0] == "S")
                {
                    int scale = int.Parse(words[1]);
                    double weight = Parse(words[2]);
                    if (scale >= 1 && scale <= 12)
                    {
                        WeighStatic(scale - 1, weight);
                        return;
                    }
                }
                else if (words.Length == 3 || words.Length == 4)
                {
                    double speed = Parse(words[0]);
                    double[] weights = words[1].Split(',').Select(Parse).ToArray();
                    double[] spacings = words[2].Split(',').Select(Parse).ToArray();
                    string tires = words.Length == 4 ? words[3].ToUpperInvariant() : "";
                    if (speed > 0 && spacings.Length == weights.Length - 1 && (tires == "" || (tires.Length == weights.Length && tires.All(t => t == 'S' || t == 'D'))))
                    {
                        if (mode != WeighingMode.Static)
                        {
                            WeighVehicle(speed, weights, spacings, tires);
                        }
                        return;
                    }
                }
            }
            catch (FormatException)
            {
            }
            Console.WriteLine("Unrecognised input: " + line);
        }

        private void WeighVehicle(double mph, double[] weights, double[] spacings, string tires)
        {
            int n = WeighingScales();
            int axles = weights.Length;
            double v = mph * 17.6;
            double share = UseStaggerConfiguration ? 0.5 : 1.0;
            Vehicle veh = new Vehicle();
            veh.TimeStamp_Start = DateTime.Now;
            veh.Speed = mph;
            veh.AxleSpacing = spacings;
            veh.AxleCountPerScale = new int[12];
            veh.ScaleAxleIdWeight = new double[12, axles];
            veh.AxleWeight = new double[axles];
            veh.DualTires = tires.Select(t => t == 'D').ToArray();
            veh.TireWidth = new double[8];
            for (int s = 0; s < n; s++)
            {
                veh.AxleCountPerScale[s] = axles;
            }
            for (int a = 0; a < axles; a++)
            {
                for (int s = 0; s < n; s++)
                {
                    SPPDynamicWeightMessage m = new SPPDynamicWeightMessage();
                    m.ScaleNumber = s + 1;
                    m.Scale = (char)('A' + s);
                    m.WheelWeight = Wheel(weights[a], s);
                    m.StaggerWheelWeight1 = Wheel(weights[a], s / 2 * 2);
                    m.StaggerWheelWeight2 = Wheel(weights[a], s / 2 * 2 + 1);
                    m.Time1Seconds = m.Time2Seconds = ScaleSize / v;
                    m.Time3Seconds = s % 2 == 1 ? PairSpacing / v : 0;
                    m.Time4Seconds = LoopToScaleDistance / v;
                    m.Time1 = Counts(m.Time1Seconds);
                    m.Time2 = Counts(m.Time2Seconds);
                    m.Time3 = Counts(m.Time3Seconds);
                    m.Time4 = Counts(m.Time4Seconds);
                    veh.ScaleAxleIdWeight[s, a] = m.WheelWeight;
                    veh.AxleWeight[a] += m.WheelWeight / share / n;
                    veh.CollectedMessages.Add(m);
                    Dynamic_Weight_Received?.Invoke(Send(m), EventArgs.Empty);
                }
                if (tires != "")
                {
                    SPPDualTireMessage d = new SPPDualTireMessage();
                    d.Scale = 'A';
                    d.DualTire = veh.DualTires[a];
                    d.Peak1 = d.DualTire ? veh.ScaleAxleIdWeight[0, a] / 2 : veh.ScaleAxleIdWeight[0, a];
                    d.Peak2 = veh.ScaleAxleIdWeight[0, a] - d.Peak1;
                    d.Time1Seconds = d.Time2Seconds = ScaleSize / v;
                    d.Time4Seconds = LoopToScaleDistance / v;
                    veh.CollectedDualTireMessages.Add(d);
                    Dual_Tire_Received?.Invoke(Send(d), EventArgs.Empty);
                }
            }
            veh.TotalWeight = veh.AxleWeight.Sum();
            Dynamic_Vehicle_Complete?.Invoke(Send(veh), EventArgs.Empty);
        }

        private void WeighStatic(int s, double weight)
        {
            jitter[s] = weight - load[s];
            load[s] = weight;
            if (mode != WeighingMode.Static)
            {
                return;
            }
            SPPStaticWeightMessage m = new SPPStaticWeightMessage();
            m.ScaleNumber = s + 1;
            m.WheelWeight = rawCounts ? weight : (weight - zero[s]) * span[s];
            m.Jitter = jitter[s];
            Static_Weight_Received?.Invoke(Send(m), EventArgs.Empty);
            int first = s / 4 * 4;
            SPPJitterMessage j = new SPPJitterMessage();
            j.ScaleNumber = first + 1;
            for (int k = 0; k < 6; k++)
            {
                j.Jitter[k] = k < 4 ? jitter[first + k] : 0;
                j.ScaleErr[k] = new SPPScaleErrors();
            }
            Jitter_Received?.Invoke(Send(j), EventArgs.Empty);
        }

        // Each scale's board answers, with that scale's threshold, speed limit and load cell type.
        private void SendSettings(params int[] scales)
        {
            scales = scales.Where(s => s / 4 * 4 < WeighingScales()).ToArray();
            foreach (int s in scales)
            {
                int board = s / 4 * 4 + 1;
                SPPFirmwareMessage m = new SPPFirmwareMessage();
                m.ScaleNumber = board;
                m.Firmware = FirmwareVersion;
                m.NumberOfScales = numberOfScales;
                m.Threshold = threshold[s];
                m.SpeedLimit = speedLimit[s];
                m.LoadCellType = loadCellType[s];
                m.SingleLane = singleLane;
                Array.Copy(dynamicFactor, board - 1, m.DynamicConversionFactor, 0, 4);
                Array.Copy(staggerFactor, board - 1, m.StaggerConversionFactor, 0, 4);
                Firmware_Settings_Received?.Invoke(Send(m), EventArgs.Empty);
            }
            if (scales.Length > 0)
            {
                SPPFirmwareMessage2 m2 = new SPPFirmwareMessage2();
                m2.Threshold = dualTireThreshold;
                m2.DualPeakDrop = peakDrop;
                m2.DualPeakWait = peakWait;
                m2.DualPeakEnd = peakEnd;
                Firmware_Settings2_Received?.Invoke(Send(m2), EventArgs.Empty);
            }
        }

        private int WeighingScales()
        {
            return numberOfScales == 9 ? 2 : numberOfScales;
        }

        private double Wheel(double axleWeight, int s)
        {
            return UseStaggerConfiguration ? axleWeight / 2 * staggerFactor[s] : axleWeight * dynamicFactor[s];
        }

        private static int[] Scales(string scale)
        {
            return scale == "@" ? Enumerable.Range(0, 12).ToArray() : new[] { char.ToUpperInvariant(scale[0]) - 'A' };
        }

        private static double Parse(string word)
        {
            return double.Parse(word, CultureInfo.InvariantCulture);
        }

        private static long Counts(double seconds)
        {
            return (long)Math.Round(seconds * 10000);
        }

        private T Send<T>(T message)
        {
            if (ConsoleOutputEnabled)
            {
                Console.WriteLine(typeof(T).Name + ": " + string.Join(" ", typeof(T).GetFields().Select(f => f.Name + "=" + Describe(f.GetValue(message)))));
            }
            return message;
        }

        private static string Describe(object value)
        {
            Array array = value as Array;
            return array == null ? Convert.ToString(value, CultureInfo.InvariantCulture) : string.Join(",", array.Cast<object>());
        }
    }
}
