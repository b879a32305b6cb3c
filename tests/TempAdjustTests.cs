using Xunit;

namespace B100XTest.Tests
{
    public class TempAdjustTests
    {
        [Fact]
        public void CoefficientsFromThreePointsConvertBackToTheTargets()
        {
            HolderParams p = new HolderParams { Bwt = 0.5 };
            double[] target = { 5, 20, 35 };
            double[] volt = { 100, 230, 410 };

            TempAdjustControl.calcCoefficients(p, target, volt);

            Assert.Equal(230, p.ADm);
            Assert.Equal(150.0 / 130, p.AL, 9);
            Assert.Equal(150.0 / 180, p.AH, 9);
            Assert.Equal(-0.5, p.BL, 9);
            Assert.Equal(-0.5, p.BH, 9);
            Assert.Equal(volt, p.tempAdjustVolt);
            for (int i = 0; i < 3; i++) Assert.Equal(target[i], Holder.calcTemperature(p, volt[i]), 9);
        }
    }
}
