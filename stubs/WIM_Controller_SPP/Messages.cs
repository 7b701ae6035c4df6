// Stand-in for the WIM controller library and board: the messages the board sends.
using System;

namespace WIM_Controller_SPP
{
    public class SPPScaleErrors
    {
        public string PriorityError = "None";
    }

    public class SPPDynamicWeightMessage
    {
        public int ScaleNumber;
        public char Scale;
        public double WheelWeight;
        public double Jitter;
        public double StaggerWheelWeight1;
        public double StaggerWheelWeight2;
        public long Time1;
        public long Time2;
        public long Time3;
        public long Time4;
        public double Time1Seconds;
        public double Time2Seconds;
        public double Time3Seconds;
        public double Time4Seconds;
    }

    public class SPPStaticWeightMessage
    {
        public int ScaleNumber;
        public double WheelWeight;
        public double Jitter;
        public SPPScaleErrors Errors = new SPPScaleErrors();
    }

    public class SPPJitterMessage
    {
        public int ScaleNumber;
        public double[] Jitter = new double[6];
        public SPPScaleErrors[] ScaleErr = new SPPScaleErrors[6];
    }

    public class SPPFirmwareMessage
    {
        public int ScaleNumber;
        public string Firmware;
        public int NumberOfScales;
        public int Threshold;
        public int SpeedLimit;
        public int LoadCellType;
        public bool SingleLane;
        public double[] DynamicConversionFactor = new double[4];
        public double[] StaggerConversionFactor = new double[4];
    }

    public class SPPFirmwareMessage2
    {
        public int Threshold;
        public int DualPeakDrop;
        public int DualPeakWait;
        public int DualPeakEnd;
    }

    public class SPPDualTireMessage
    {
        public char Scale;
        public bool DualTire;
        public double Peak1;
        public double Peak2;
        public double ZeroRefPosition;
        public double Time1Seconds;
        public double Time2Seconds;
        public double Time4Seconds;
    }
}
