/*
 * Checks the ISO11929 calculator against values worked out by hand. It covers combined alpha and
 * beta uncertainties, relative uncertainty, decision thresholds and detection limits, the best
 * estimator with its uncertainty, and the confidence limits. Small round inputs keep each expected
 * value a short arithmetic expression, compared to nine decimal places, or two for the confidence
 * limits. The last two tests check that zero factors, times or scintillator deltas are refused
 * with ArgumentException.
 */
using System;
using ISO11929Windows;
using Xunit;

namespace LB124_LB134_Com.Tests
{
    // Expected values are worked out from the formulas given in ISO11929.cs's comments.
    public class Iso11929Tests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test gets its own
        /// calculator.
        /// </summary>
        private readonly ISO11929 m_oIso = new ISO11929();

        [Fact]
        public void UncertaintyAbsAlpha_CombinesCountingAndCalibrationTerms()
        {
            // sqrt(N²C²(Rg/tg + R0/t0) + y²(uC² + uN²)) = sqrt(0.102 + 64·0.0125) = sqrt(0.902)
            Assert.Equal(Math.Sqrt(0.902), m_oIso.UncertaintyAbsAlpha(8, 100, 10, 2, 1000, 1, 10, 1, 5), 9);
        }

        [Fact]
        public void UncertaintyAbsBeta_AddsTheAlphaSpillover()
        {
            // 4·(0.204 + 0.01·0.102) + 25·0.01 = 1.07008
            Assert.Equal(Math.Sqrt(1.07008), m_oIso.UncertaintyAbsBeta(5, 100, 10, 20, 2, 4, 1000, 2, 10, 1, 0, 10, 0, 1), 9);
        }

        [Fact]
        public void UncertaintyRelative_IsPercentOfTheValue_And100ForZero()
        {
            // 0.5 / 8 · 100 = 6.25 percent.
            Assert.Equal(6.25, m_oIso.UncertaintyRelative(8, 0.5), 9);
            // A value of 0 cannot be divided by, and the calculator reports 100 percent instead.
            Assert.Equal(100.0, m_oIso.UncertaintyRelative(0, 0.5), 9);
        }

        [Fact]
        public void DecisionThresholdAndDetectionLimit_Alpha()
        {
            // 1.65·sqrt(2·0.011); (3.3·sqrt(0.022) + 2.7225/100) / (1 - 2.7225·0.0125)
            Assert.Equal(1.65 * Math.Sqrt(0.022), m_oIso.DecisionThresholdAlpha(100, 2, 1000, 1, 1), 9);
            // k² = 1.65² = 2.7225 enters both the added term, divided by tg = 100, and the
            // denominator, where 0.0125 is the same uC² + uN² sum as in the first test.
            Assert.Equal((3.3 * Math.Sqrt(0.022) + 0.027225) / (1 - 2.7225 * 0.0125),
                m_oIso.DetectionLimitAlpha(100, 2, 1000, 1, 10, 1, 5), 9);
        }

        [Fact]
        public void DecisionThresholdAndDetectionLimit_Beta()
        {
            // R0b·valalt + dhalf + lcho = 4·0.011 + 0.01·0.102 + 0.1·0.098 = 0.05482
            Assert.Equal(2 * 1.65 * Math.Sqrt(0.05482), m_oIso.DecisionThresholdBeta(100, 10, 2, 4, 1000, 2, 1, 10, 0, 1), 9);
            // Same shape as the alpha detection limit, scaled by 2 and with 0.01 in place of
            // 0.0125 in the denominator.
            Assert.Equal(2 * (3.3 * Math.Sqrt(0.05482) + 0.027225) / (1 - 2.7225 * 0.01),
                m_oIso.DetectionLimitBeta(100, 10, 2, 4, 1000, 2, 10, 1, 0, 10, 0, 1), 9);
        }

        [Fact]
        public void BestEstimator_AndItsUncertainty_ForAZeroResult()
        {
            // y = 0, u = 1: 1 / (poly(0)·sqrt(2π)) with poly(0) = 0.5001853079
            double dBest = 1.0 / (0.50018530790 * Math.Sqrt(6.2831853));
            // 6.2831853 is 2π cut to seven decimals, and the expected value is built with it in
            // the same way.
            Assert.Equal(dBest, m_oIso.BestEstimator(0, 1), 9);
            // With u = 1 the estimator's uncertainty reduces to √(1 − best²).
            Assert.Equal(Math.Sqrt(1 - dBest * dBest), m_oIso.UncertaintyBestEstimator(0, 1), 9);
        }

        [Fact]
        public void ConfidenceLimits_AreSymmetricAboutAClearResult()
        {
            // y/u = 8.4: omega = 1, both limits lie k = 1.96 standard uncertainties from y.
            double dLower = m_oIso.LowerLimitConfidenceInterval(8, 0.95);
            double dUpper = m_oIso.UpperLimitConfidenceInterval(8, 0.95);
            // Compared to two places only, since 1.96 is the rounded two-sided 95 % normal
            // quantile.
            Assert.Equal(8 - 1.96 * 0.95, dLower, 2);
            Assert.Equal(8 + 1.96 * 0.95, dUpper, 2);
        }

        [Theory]
        [InlineData(0, 1, 100, 1000, "Normalisation Factor")]
        [InlineData(1, 0, 100, 1000, "Calibration Factor Alpha")]
        [InlineData(1, 1, 0, 1000, "Elapsed Meas Time")]
        [InlineData(1, 1, 100, 0, "Bkg Meas Time")]
        public void ZeroInputs_AreRejected(double N, double C, double tg, double t0, string szName)
        {
            ArgumentException ex = Assert.Throws<ArgumentException>(() => m_oIso.UncertaintyAbsAlpha(8, tg, 10, 2, t0, C, 10, N, 5));
            // The refused input is named at the start of the message, so the text as well as the
            // exception type shows which argument was zero.
            Assert.StartsWith(szName, ex.Message);
            // The detection limit and decision threshold take the same four inputs in other
            // positions; only the exception type is checked there.
            Assert.Throws<ArgumentException>(() => m_oIso.DetectionLimitAlpha(tg, 2, t0, C, 10, N, 5));
            Assert.Throws<ArgumentException>(() => m_oIso.DecisionThresholdAlpha(tg, 2, t0, C, N));
        }

        [Fact]
        public void ZeroDeltaScint_IsRejectedByTheBetaFormulas()
        {
            // Only the last argument is 0; the other values are those of the passing beta tests
            // above, so only that argument can cause the exception.
            Assert.Throws<ArgumentException>(() => m_oIso.UncertaintyAbsBeta(5, 100, 10, 20, 2, 4, 1000, 2, 10, 1, 0, 10, 0, 0));
            Assert.Throws<ArgumentException>(() => m_oIso.DecisionThresholdBeta(100, 10, 2, 4, 1000, 2, 1, 10, 0, 0));
            Assert.Throws<ArgumentException>(() => m_oIso.DetectionLimitBeta(100, 10, 2, 4, 1000, 2, 10, 1, 0, 10, 0, 0));
        }
    }
}
