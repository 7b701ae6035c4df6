// Stand-in for the WIM controller library and board: a vehicle as the board weighed it.
using System;
using System.Collections.Generic;

namespace WIM_Controller_SPP
{
    public class Vehicle
    {
        public DateTime TimeStamp_Start;
        public double Speed;
        public double TotalWeight;
        public double[] AxleWeight;
        public double[] AxleSpacing;
        public int[] AxleCountPerScale;
        public double[,] ScaleAxleIdWeight;
        public bool[] DualTires;
        public double[] TireWidth;
        public List<SPPDynamicWeightMessage> CollectedMessages = new List<SPPDynamicWeightMessage>();
        public List<SPPDualTireMessage> CollectedDualTireMessages = new List<SPPDualTireMessage>();
        public bool AxleMismatch;
    }
}
