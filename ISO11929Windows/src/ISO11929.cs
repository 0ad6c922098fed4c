using System;

namespace ISO11929Windows
{
    /// <summary>
    /// This class contains methods for the currency measurements uncertainty, detection limits and 
    /// decision thresholds calculations (alpha and beta radiation decay).
    /// All parameters details could be found in ISO 11929-3 (2005) document.
    /// </summary>
    public class ISO11929
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ISO11929()
        {
            
        }

        /// <summary>
        /// Calculates absolute measurement uncertainty (alpha emitters).
        /// </summary>
        /// <param name="p_dCountingRateAlpha">Alpha emitters counting rate</param>
        /// <param name="p_dElapsedMeasTime">Elapsed Meas Time</param>
        /// <param name="p_dGrossRateAlpha">Gross Rate Alpha (zero even not applicable)</param>
        /// <param name="p_dBkgRateAlpha">Alpha background counting rate</param>
        /// <param name="p_dBkgMeasTime">Background measurement time</param>
        /// <param name="p_dCalibFactorAlpha">Calibration Factor Alpha</param>
        /// <param name="p_dUncCalibFactorPercentAlpha">Uncertainty of Calibration Factor Alpha (%)</param>
        /// <param name="p_dNormalisationFactor">Normalisation factor</param>
        /// <param name="p_dUncNormalisationFactorPercent">Uncertainty of Normalisation factor (%)</param>
        /// <returns>Absolute measurement uncertainty of alpha emitters</returns>
        public double UncertaintyAbsAlpha(double p_dCountingRateAlpha, double p_dElapsedMeasTime, double p_dGrossRateAlpha, double p_dBkgRateAlpha, 
            double p_dBkgMeasTime, double p_dCalibFactorAlpha, double p_dUncCalibFactorPercentAlpha, 
            double p_dNormalisationFactor, double p_dUncNormalisationFactorPercent)
        {
            double dUncertaintyAbsAlpha;

            // Each zero check throws before any arithmetic. The order only decides which message
            // is reported when several inputs are zero. Negative values are not checked.
            if (p_dNormalisationFactor == 0.0)
            {
                throw new System.ArgumentException("Normalisation Factor should not be 0.0!");
            }

            if (p_dCalibFactorAlpha == 0.0)
            {
                throw new System.ArgumentException("Calibration Factor Alpha should not be 0.0!");
            }

            if (p_dElapsedMeasTime == 0.0)
            {
                throw new System.ArgumentException("Elapsed Meas Time should not be 0.0!");
            }

            if (p_dBkgMeasTime == 0.0)
            {
                throw new System.ArgumentException("Bkg Meas Time should not be 0.0!");
            }

            // Variance is (N·C)²·(gross/tg + background/t0) plus rate²·(relative calibration² +
            // relative normalisation²). For example, N = C = 1, gross 10, tg = 100, background 2,
            // t0 = 1000, rate 8, 10% and 5% give 0.102 + 0.8 = 0.902, so the result is about 0.95.
            dUncertaintyAbsAlpha = Math.Sqrt(
                                p_dNormalisationFactor * p_dNormalisationFactor *
                                p_dCalibFactorAlpha * p_dCalibFactorAlpha *
                                (
                                 (p_dGrossRateAlpha / p_dElapsedMeasTime)
                                 +
                                 (p_dBkgRateAlpha / p_dBkgMeasTime)
                                )
                                +
                                p_dCountingRateAlpha * p_dCountingRateAlpha *
                                 (
                                  (p_dUncCalibFactorPercentAlpha / 100.0 * p_dUncCalibFactorPercentAlpha / 100.0)
                                  +
                                  (p_dUncNormalisationFactorPercent / 100.0 * p_dUncNormalisationFactorPercent / 100.0)
                                 )
                            );

            return dUncertaintyAbsAlpha;
        }

        /// <summary>
        /// Calculates absolute measurement uncertainty (beta emitters).
        /// </summary>
        /// <param name="p_dCountingRateBeta">Beta emitters counting rate</param>
        /// <param name="p_dElapsedMeasTime">Elapsed Meas Time</param>
        /// <param name="p_dGrossRateAlpha">Alpha gross counting rate</param>
        /// <param name="p_dGrossRateBeta">Beta gross counting rate</param>
        /// <param name="p_dBkgRateAlpha">Alpha background counting rate</param>
        /// <param name="p_dBkgRateBeta">Beta background counting rate</param>
        /// <param name="p_dBkgMeasTime">Background measurement time</param>
        /// <param name="p_dCalibFactorBeta">Calibration Factor Beta</param>
        /// <param name="p_dUncCalibFactorPercentBeta">Uncertainty of Calibration Factor Beta (%)</param>
        /// <param name="p_dNormalisationFactor">Normalisation factor</param>
        /// <param name="p_dUncNormalisationFactorPercent">Uncertainty of Normalisation factor (%)</param>
        /// <param name="p_dSpilloverFactor">Spillover factor</param>
        /// <param name="p_dUncSpilloverFactorPercent">Uncertainty of Spillover factor (%)</param>
        /// <param name="p_dDeltaScint">Delta scint</param>
        /// <returns>Absolute measurement uncertainty of beta emitters</returns>
        public double UncertaintyAbsBeta(double p_dCountingRateBeta, double p_dElapsedMeasTime,
            double p_dGrossRateAlpha, double p_dGrossRateBeta, double p_dBkgRateAlpha, double p_dBkgRateBeta,
            double p_dBkgMeasTime, double p_dCalibFactorBeta, double p_dUncCalibFactorPercentBeta,
            double p_dNormalisationFactor, double p_dUncNormalisationFactorPercent, double p_dSpilloverFactor,
            double p_dUncSpilloverFactorPercent, double p_dDeltaScint)
        {
            double dUncertaintyAbsBeta, dSpilloverUncertainty;

            if (p_dNormalisationFactor == 0.0)
            {
                throw new System.ArgumentException("Normalisation Factor should not be 0.0!");
            }

            if (p_dCalibFactorBeta == 0.0)
            {
                throw new System.ArgumentException("Calibration Factor Beta should not be 0.0!");
            }

            // DeltaScint is squared in the formula, so its sign does not affect the result. Only
            // zero is rejected.
            if (p_dDeltaScint == 0.0)
            {
                throw new System.ArgumentException("Delta Scint Factor should not be 0.0!");
            }

            if (p_dElapsedMeasTime == 0.0)
            {
                throw new System.ArgumentException("Elapsed Meas Time should not be 0.0!");
            }

            if (p_dBkgMeasTime == 0.0)
            {
                throw new System.ArgumentException("Bkg Meas Time should not be 0.0!");
            }

            // Spillover uncertainty in percent, squared as a fraction, times the square of the
            // alpha net rate (gross - background). For example, 10% and a difference of 8 give
            // 0.01·64 = 0.64.
            dSpilloverUncertainty = p_dUncSpilloverFactorPercent / 100.0 * p_dUncSpilloverFactorPercent / 100.0 * (p_dGrossRateAlpha - p_dBkgRateAlpha) * (p_dGrossRateAlpha - p_dBkgRateAlpha);

            dUncertaintyAbsBeta = Math.Sqrt(
                                p_dNormalisationFactor * p_dNormalisationFactor *
                                p_dCalibFactorBeta * p_dCalibFactorBeta *
                                (
                                 p_dDeltaScint * p_dDeltaScint *
                                 ( 
                                  (p_dGrossRateBeta / p_dElapsedMeasTime) 
                                  + 
                                  (p_dBkgRateBeta / p_dBkgMeasTime) 
                                 )
                                 +
                                 p_dSpilloverFactor / 100.0 * p_dSpilloverFactor / 100.0 *
                                 (
                                  (p_dGrossRateAlpha / p_dElapsedMeasTime)
                                  +
                                  (p_dBkgRateAlpha / p_dBkgMeasTime)
                                 )
                                 +
                                 dSpilloverUncertainty
                                )
                                +
                                p_dCountingRateBeta * p_dCountingRateBeta *
                                 (
                                  (p_dUncCalibFactorPercentBeta / 100.0 * p_dUncCalibFactorPercentBeta / 100.0)
                                  +
                                  (p_dUncNormalisationFactorPercent / 100.0 * p_dUncNormalisationFactorPercent / 100.0)
                                 )
                            );

            return dUncertaintyAbsBeta;
        }

        /// <summary>
        /// Calculates relative measurement uncertainty.
        /// </summary>
        /// <param name="p_dCountingRate">Counting rate (alpha or beta)</param>
        /// <param name="p_dUncertaintyAbs">Absolute measurement uncertainty (alpha or beta)</param>
        /// <returns>Relative measurement uncertainty (%)</returns>
        public double UncertaintyRelative(double p_dCountingRate, double p_dUncertaintyAbs)
        {
            // A zero counting rate reports 100% instead of dividing by zero. Negative rates give a
            // negative percentage.
            if (p_dCountingRate == 0.0)
            {
                return 100.0;
            }
            else
                return ((p_dUncertaintyAbs / p_dCountingRate) * 100.0);
        }

        /// <summary>
        /// Calculates alpha emitters detection limit.
        /// </summary>
        /// <param name="p_dElapsedMeasTime">Elapsed Meas Time</param>
        /// <param name="p_dBkgRateAlpha">Alpha background counting rate</param>
        /// <param name="p_dBkgMeasTime">Background measurement time</param>
        /// <param name="p_dCalibFactorAlpha">Calibration Factor Alpha</param>
        /// <param name="p_dUncCalibFactorPercentAlpha">Uncertainty of Calibration Factor Alpha (%)</param>
        /// <param name="p_dNormalisationFactor">Normalisation factor</param>
        /// <param name="p_dUncNormalisationFactorPercent">Uncertainty of Normalisation factor (%)</param>
        /// <returns>Alpha emitters detection limit</returns>
        public double DetectionLimitAlpha(double p_dElapsedMeasTime, double p_dBkgRateAlpha,
            double p_dBkgMeasTime, double p_dCalibFactorAlpha, double p_dUncCalibFactorPercentAlpha,
            double p_dNormalisationFactor, double p_dUncNormalisationFactorPercent)
        {
            double dDetectLimitAlpha, dInverseTimes, dLimitRate;

            if (p_dNormalisationFactor == 0.0)
            {
                throw new System.ArgumentException("Normalisation Factor should not be 0.0!");
            }

            if (p_dCalibFactorAlpha == 0.0)
            {
                throw new System.ArgumentException("Calibration Factor Alpha should not be 0.0!");
            }

            if (p_dElapsedMeasTime == 0.0)
            {
                throw new System.ArgumentException("Elapsed Meas Time should not be 0.0!");
            }

            if (p_dBkgMeasTime == 0.0)
            {
                throw new System.ArgumentException("Bkg Meas Time should not be 0.0!");
            }

            // Sum of inverse times, so both the background time and the gross measurement time add
            // to the variance. For example, t0 = 1000 and tg = 100 give 0.011.
            dInverseTimes = (1.0 / p_dBkgMeasTime) + (1.0 / p_dElapsedMeasTime);

            // The first term is 3.3·sqrt(background rate·(1/t0 + 1/tg)) and the second is
            // 1.65²/tg. For example, a rate of 2, t0 = 1000 and tg = 100 give 3.3·sqrt(0.022) +
            // 0.027225 ≈ 0.517.
            dLimitRate = 3.3 * Math.Sqrt(p_dBkgRateAlpha * dInverseTimes) + 2.7225 / p_dElapsedMeasTime;

            // The denominator is 1 - 1.65²·(u_rel,cal² + u_rel,norm²); 2.7225 is 1.65² and 3.3 is
            // 2·1.65. For example, 10% and 5% give 1 - 2.7225·0.0125 ≈ 0.966. If the sum of
            // squares reaches 1/2.7225 ≈ 0.367, meaning a combined relative uncertainty of about
            // 60.6%, the denominator is zero or negative.
            dDetectLimitAlpha = (p_dNormalisationFactor * p_dCalibFactorAlpha * dLimitRate) / 
                                (1.0 - 2.7225 * ((p_dUncCalibFactorPercentAlpha / 100.0 * p_dUncCalibFactorPercentAlpha / 100.0)
                                + 
                                (p_dUncNormalisationFactorPercent / 100.0 * p_dUncNormalisationFactorPercent / 100.0)));

            return dDetectLimitAlpha;
        }

        /// <summary>
        /// Calculates beta emitters detection limit.
        /// </summary>
        /// <param name="p_dElapsedMeasTime">Elapsed Meas Time</param>
        /// <param name="p_dGrossRateAlpha">Alpha gross counting rate</param>
        /// <param name="p_dBkgRateAlpha">Alpha background counting rate</param>
        /// <param name="p_dBkgRateBeta">Beta background counting rate</param>
        /// <param name="p_dBkgMeasTime">Background measurement time</param>
        /// <param name="p_dCalibFactorBeta">Calibration Factor Beta</param>
        /// <param name="p_dUncCalibFactorPercentBeta">Uncertainty of Calibration Factor Beta (%)</param>
        /// <param name="p_dNormalisationFactor">Normalisation factor</param>
        /// <param name="p_dUncNormalisationFactorPercent">Uncertainty of Normalisation factor (%)</param>
        /// <param name="p_dSpilloverFactor">Spillover factor</param>
        /// <param name="p_dUncSpilloverFactorPercent">Uncertainty of Spillover factor (%)</param>
        /// <param name="p_dDeltaScint">Delta scint</param>
        /// <returns>Beta emitters detection limit</returns>
        public double DetectionLimitBeta(double p_dElapsedMeasTime,
            double p_dGrossRateAlpha, double p_dBkgRateAlpha, double p_dBkgRateBeta,
            double p_dBkgMeasTime, double p_dCalibFactorBeta, double p_dUncCalibFactorPercentBeta,
            double p_dNormalisationFactor, double p_dUncNormalisationFactorPercent, double p_dSpilloverFactor,
            double p_dUncSpilloverFactorPercent, double p_dDeltaScint)
        {
            double dDetectLimitBeta, dInverseTimes, dSpilloverNetRate, dSpilloverVariance, dSpilloverUncertainty;

            if (p_dNormalisationFactor == 0.0)
            {
                throw new System.ArgumentException("Normalisation Factor should not be 0.0!");
            }

            if (p_dCalibFactorBeta == 0.0)
            {
                throw new System.ArgumentException("Calibration Factor Beta should not be 0.0!");
            }

            if (p_dDeltaScint == 0.0)
            {
                throw new System.ArgumentException("Delta Scint Factor should not be 0.0!");
            }

            if (p_dElapsedMeasTime == 0.0)
            {
                throw new System.ArgumentException("Elapsed Meas Time should not be 0.0!");
            }

            if (p_dBkgMeasTime == 0.0)
            {
                throw new System.ArgumentException("Bkg Meas Time should not be 0.0!");
            }

            dInverseTimes = (1.0 / p_dBkgMeasTime) + (1.0 / p_dElapsedMeasTime);
            // The spillover percentage, as a fraction, times the net alpha rate. Unlike the two
            // spillover terms below, it enters the root unsquared, so it can be negative.
            dSpilloverNetRate = (p_dSpilloverFactor / 100.0) * ((p_dGrossRateAlpha / p_dElapsedMeasTime) - (p_dBkgRateAlpha / p_dBkgMeasTime));
            // Spillover is given in percent and is squared as a fraction, then multiplied by the
            // variance of the alpha net rate (gross/tg + background/t0).
            dSpilloverVariance = p_dSpilloverFactor / 100.0 * p_dSpilloverFactor / 100.0 * ((p_dGrossRateAlpha / p_dElapsedMeasTime) + (p_dBkgRateAlpha / p_dBkgMeasTime));
            // Uses the raw difference of gross and background alpha rates, with no division by
            // time. Squaring it makes the term independent of sign.
            dSpilloverUncertainty = p_dUncSpilloverFactorPercent / 100.0 * p_dUncSpilloverFactorPercent / 100.0 * (p_dGrossRateAlpha - p_dBkgRateAlpha) * (p_dGrossRateAlpha - p_dBkgRateAlpha);

            // Same shape as the alpha detection limit. The background term is scaled by
            // DeltaScint², the spillover terms are added under the root, and the 1.65²/tg term is
            // also scaled by DeltaScint².
            dDetectLimitBeta = (p_dNormalisationFactor * p_dCalibFactorBeta * (3.3 * Math.Sqrt(p_dBkgRateBeta * p_dDeltaScint * p_dDeltaScint * dInverseTimes + dSpilloverVariance + dSpilloverNetRate + dSpilloverUncertainty) + 2.7225 * p_dDeltaScint * p_dDeltaScint / p_dElapsedMeasTime)) / (1.0 - 2.7225 * (p_dUncCalibFactorPercentBeta / 100.0 * p_dUncCalibFactorPercentBeta / 100.0 + p_dUncNormalisationFactorPercent / 100.0 * p_dUncNormalisationFactorPercent / 100.0));

            return dDetectLimitBeta;
        }

        /// <summary>
        /// Calculates alpha emitters decision threshold.
        /// </summary>
        /// <param name="p_dElapsedMeasTime">Elapsed Meas Time</param>
        /// <param name="p_dBkgRateAlpha">Alpha background counting rate</param>
        /// <param name="p_dBkgMeasTime">Background measurement time</param>
        /// <param name="p_dCalibFactorAlpha">Calibration Factor Alpha</param>
        /// <param name="p_dNormalisationFactor">Normalisation factor</param>
        /// <returns>Alpha emitters decision threshold</returns>
        public double DecisionThresholdAlpha(double p_dElapsedMeasTime, double p_dBkgRateAlpha,
            double p_dBkgMeasTime, double p_dCalibFactorAlpha, double p_dNormalisationFactor)
        {
            double dDecThAlpha, dInverseTimes;

            if (p_dNormalisationFactor == 0.0)
            {
                throw new System.ArgumentException("Normalisation Factor should not be 0.0!");
            }

            if (p_dCalibFactorAlpha == 0.0)
            {
                throw new System.ArgumentException("Calibration Factor Alpha should not be 0.0!");
            }

            if (p_dElapsedMeasTime == 0.0)
            {
                throw new System.ArgumentException("Elapsed Meas Time should not be 0.0!");
            }

            if (p_dBkgMeasTime == 0.0)
            {
                throw new System.ArgumentException("Bkg Meas Time should not be 0.0!");
            }

            dInverseTimes = (1.0 / p_dBkgMeasTime) + (1.0 / p_dElapsedMeasTime);

            // Decision threshold is N·C·1.65·sqrt(background rate·(1/t0 + 1/tg)). For example, N =
            // C = 1, a rate of 2, t0 = 1000 and tg = 100 give 1.65·sqrt(0.022) ≈ 0.245.
            dDecThAlpha = p_dNormalisationFactor * p_dCalibFactorAlpha * 1.65 * Math.Sqrt(p_dBkgRateAlpha * dInverseTimes);

            return dDecThAlpha;
        }

        /// <summary>
        /// Calculates beta emitters decision threshold.
        /// </summary>
        /// <param name="p_dElapsedMeasTime">Elapsed Meas Time</param>
        /// <param name="p_dGrossRateAlpha">Alpha gross counting rate</param>
        /// <param name="p_dBkgRateAlpha">Alpha background counting rate</param>
        /// <param name="p_dBkgRateBeta">Beta background counting rate</param>
        /// <param name="p_dBkgMeasTime">Background measurement time</param>
        /// <param name="p_dCalibFactorBeta">Calibration Factor Beta</param>
        /// <param name="p_dNormalisationFactor">Normalisation factor</param>
        /// <param name="p_dSpilloverFactor">Spillover factor</param>
        /// <param name="p_dUncSpilloverFactorPercent">Uncertainty of Spillover factor (%)</param>
        /// <param name="p_dDeltaScint">Delta scint</param>
        /// <returns>Beta emitters decision threshold</returns>
        public double DecisionThresholdBeta(double p_dElapsedMeasTime,
            double p_dGrossRateAlpha, double p_dBkgRateAlpha, double p_dBkgRateBeta,
            double p_dBkgMeasTime, double p_dCalibFactorBeta, 
            double p_dNormalisationFactor, double p_dSpilloverFactor, 
            double p_dUncSpilloverFactorPercent, double p_dDeltaScint)
        {
            double dDecThBeta, dInverseTimes, dSpilloverNetRate, dSpilloverVariance, dSpilloverUncertainty;

            if (p_dNormalisationFactor == 0.0)
            {
                throw new System.ArgumentException("Normalisation Factor should not be 0.0!");
            }

            if (p_dCalibFactorBeta == 0.0)
            {
                throw new System.ArgumentException("Calibration Factor Beta should not be 0.0!");
            }

            if (p_dDeltaScint == 0.0)
            {
                throw new System.ArgumentException("Delta Scint Factor should not be 0.0!");
            }

            if (p_dElapsedMeasTime == 0.0)
            {
                throw new System.ArgumentException("Elapsed Meas Time should not be 0.0!");
            }

            if (p_dBkgMeasTime == 0.0)
            {
                throw new System.ArgumentException("Bkg Meas Time should not be 0.0!");
            }

            dInverseTimes = (1.0 / p_dBkgMeasTime) + (1.0 / p_dElapsedMeasTime);
            dSpilloverNetRate = (p_dSpilloverFactor / 100.0) * ((p_dGrossRateAlpha / p_dElapsedMeasTime) - (p_dBkgRateAlpha / p_dBkgMeasTime));
            dSpilloverVariance = p_dSpilloverFactor / 100.0 * p_dSpilloverFactor / 100.0 * ((p_dGrossRateAlpha / p_dElapsedMeasTime) + (p_dBkgRateAlpha / p_dBkgMeasTime));
            dSpilloverUncertainty = p_dUncSpilloverFactorPercent / 100.0 * p_dUncSpilloverFactorPercent / 100.0 * (p_dGrossRateAlpha - p_dBkgRateAlpha) * (p_dGrossRateAlpha - p_dBkgRateAlpha);

            // Uses the same root as the beta detection limit, without the 1.65²/tg term and
            // without the uncertainty-correction denominator.
            dDecThBeta = p_dNormalisationFactor * p_dCalibFactorBeta * 1.65 *
                Math.Sqrt(p_dBkgRateBeta * p_dDeltaScint * p_dDeltaScint * dInverseTimes + dSpilloverVariance + dSpilloverNetRate + dSpilloverUncertainty);

            return dDecThBeta;
        }

        /// <summary>
        /// Polynom model for a Best Estimator calculation (see ISO 11929)
        /// </summary>
        /// <param name="x">Argument of the polynom</param>
        /// <returns>Polynom model value</returns>
        private double poly_confidence(double x)
        {		
		    // Above 4 the curve is clamped to exactly 1.0; at or below 4 the sixth-degree
		    // polynomial is used, giving about 0.5002 at x = 0. Callers rely on it behaving as a
		    // cumulative probability that rises from about 0.5 toward 1 as x grows.
		    if (x > 4)
			    return 1.0;
		    else 
			    return 
				    +0.00060406990 * Math.Pow(x, 6) 
				    -0.00945533820 * Math.Pow(x, 5)
					+0.05549736730 * Math.Pow(x, 4)
					-0.13593463450 * Math.Pow(x, 3)
					+0.03987693490 * Math.Pow(x, 2)
					+0.39055624590 * x
					+0.50018530790;
	    }

        /// <summary>
        /// Calculates best estimator
        /// </summary>
        /// <param name="p_dCountingRate">Counting rate</param>
        /// <param name="p_dUncertaintyAbs">Absolute measurement uncertainty</param>
        /// <returns>Best estimator</returns>
        public double BestEstimator(double p_dCountingRate, double p_dUncertaintyAbs)
        {
            double dCorr;

            // Zero uncertainty is rejected here, so the later division of the rate by the
            // uncertainty always has a nonzero divisor.
            if (p_dUncertaintyAbs == 0.0)
            {
                throw new System.ArgumentException("Uncertainty Abs should not be 0.0!");
            }

		    // The rate divided by the uncertainty is used as the argument when the uncertainty is
		    // nonzero, so the correction depends on the ratio of the rate to its uncertainty.
		    if (p_dUncertaintyAbs == 0)
			    dCorr = poly_confidence(p_dCountingRate);
		    else
			    dCorr = poly_confidence(p_dCountingRate / p_dUncertaintyAbs);

		    // Best estimate is y + u·exp(-y²/(2u²)) / (dCorr·sqrt(2π)). The added term is always
		    // positive, so the estimate never falls below the counting rate. For example, y = 0
		    // and u = 1 give dCorr ≈ 0.5002 and a result of about 0.798.
		    return p_dCountingRate + p_dUncertaintyAbs * Math.Exp(-(p_dCountingRate * p_dCountingRate) / (2.0 * p_dUncertaintyAbs * p_dUncertaintyAbs)) / (dCorr * Math.Sqrt(6.2831853));
	    }

        /// <summary>
        /// Calculates best estimator uncertainty
        /// </summary>
        /// <param name="p_dCountingRate">Counting rate</param>
        /// <param name="p_dUncertaintyAbs">Absolute measurement uncertainty</param>
        /// <returns>Best estimator</returns>
        public double UncertaintyBestEstimator(double p_dCountingRate, double p_dUncertaintyAbs)
        {
	        double dBestEstimate = BestEstimator(p_dCountingRate, p_dUncertaintyAbs);

            // Takes the square root of u² - (estimate - y)·estimate. A negative radicand yields
            // NaN from Math.Sqrt rather than an exception. A zero uncertainty throws from
            // BestEstimator before this line is reached.
            return Math.Sqrt(p_dUncertaintyAbs * p_dUncertaintyAbs - (dBestEstimate - p_dCountingRate) * dBestEstimate);
        }

        /// <summary>
        /// Calculates lower confidence interval limit
        /// </summary>
        /// <param name="p_dCountingRate">Counting rate</param>
        /// <param name="p_dUncertaintyAbs">Absolute measurement uncertainty</param>
        /// <returns>Lower confidence interval limit</returns>
        public double LowerLimitConfidenceInterval(double p_dCountingRate, double p_dUncertaintyAbs)
        {
            double t = 0;
            double dCorr, dRet;
            ushort i;
            
            // Same choice of argument for poly_confidence as in BestEstimator, but here a zero
            // uncertainty is not rejected.
            if (p_dUncertaintyAbs == 0)
                dCorr = poly_confidence(p_dCountingRate);
	        else
			    dCorr = poly_confidence(p_dCountingRate / p_dUncertaintyAbs);
            // The lower limit solves for the t where the curve equals dCorr·(1 - 0.025), the
            // upper limit for 1 - dCorr·0.025 (ISO 11929: omega·(1 - gamma/2) and 1 - omega·gamma/2).
            double dCorrCheck = dCorr * (1 - 0.05 / 2);

            for (i = 0; i < 6; i++)
            {
                // Newton step on poly_confidence(t) = dCorrCheck. The slope of the curve is taken
                // as the normal density exp(-t²/2)/sqrt(2π), so dividing by it becomes multiplying
                // by sqrt(2π)·exp(t²/2). 6.2831853 is 2π. There are always exactly six passes from
                // t = 0, with no convergence test, so the result is whatever t is after the sixth
                // step.
                t += Math.Sqrt(6.2831853) * Math.Exp(t * t / 2) * (dCorrCheck - poly_confidence(t));
                
            }		
	        // If the uncertainty is 0, the loop result is multiplied away and the counting rate is
	        // returned unchanged.
	        dRet = p_dCountingRate - (t * p_dUncertaintyAbs);
	        return dRet;
        }

        /// <summary>
        /// Calculates upper confidence interval limit
        /// </summary>
        /// <param name="p_dCountingRate">Counting rate</param>
        /// <param name="p_dUncertaintyAbs">Absolute measurement uncertainty</param>
        /// <returns>Upper confidence interval limit</returns>
        public double UpperLimitConfidenceInterval(double p_dCountingRate, double p_dUncertaintyAbs)
        {
            double t = 0;
            double dCorr, dRet;
            ushort i;
            
            // With a zero uncertainty the raw counting rate is passed as the argument, and the
            // interval limit collapses to the rate itself.
            if (p_dUncertaintyAbs == 0)
            {
                dCorr = poly_confidence(p_dCountingRate);
            }
		    else
		    {
			    dCorr = poly_confidence(p_dCountingRate / p_dUncertaintyAbs);
            }
            // Target probability is 1 - dCorr·0.025. For example, dCorr = 1 gives 0.975, which
            // puts t near 1.96 for a two-sided 95% interval.
            double dTargetConf = 1 - dCorr * 0.05 / 2;

            for (i = 0; i < 6; i++)
		    {
			    // Same six fixed Newton passes from t = 0, solving poly_confidence(t) =
			    // dTargetConf.
			    t += Math.Sqrt(6.2831853) * Math.Exp(t * t / 2) * (dTargetConf - poly_confidence(t));				
		    }

	        dRet = p_dCountingRate + t * p_dUncertaintyAbs;

	        return dRet;
        }

    }
}
