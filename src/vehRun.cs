/*
 * Plain data holder for a weighed vehicle: its record, weigh time, image, twelve calibration
 * factors and left and right weights.
 */
using System;
using System.Drawing;
using WIM_Controller_SPP;

namespace WIM_Calibration
{
    public class vehRun
    {
        public Vehicle vehRecord;
        public DateTime timeWeighed;
        public Bitmap vehImage;
        public double[] CalFactors = new double[12];
        public double LeftWeight;
        public double RightWeight;
    }
}
