/*
 * Talks to the simulated instrument directly through InstrumentParameters and CommPorts, without
 * forms. The first test loads system, detector and nuclide parameters, checks values the simulator
 * holds, saves changes against a deep copy of the start state and reads them back through a fresh
 * object. The second sends raw commands to check that an answer nobody waited for is not taken by
 * the next wait, and that a factor written in exponent form reads back as a plain number.
 */
using System;
using System.IO;
using Xunit;

namespace LB124_LB134_Com.Tests
{
    [Collection("Instrument")]
    public class InstrumentTests
    {
        [Fact]
        public void SystemAndDetectorParameters_LoadSaveAndReadBack()
        {
            InstrumentParameters oInst = new InstrumentParameters();
            Assert.True(oInst.loadSystemParametersFromInstrument());
            Assert.Equal(4711, oInst.SerialNumberInstrument);
            Assert.Equal("2", oInst.getNoUsedDetectors());

            Assert.True(oInst.loadDetectorParametersFromInstrument(0));
            // getNoNuclides returns the count as a string; it is parsed into NoNuclides, which
            // bounds the loop below.
            oInst.DetectorsArray[0].NoNuclides = int.Parse(oInst.getNoNuclides(0));
            for (int k = 0; k < oInst.DetectorsArray[0].NoNuclides; k++)
                Assert.True(oInst.loadNuclideParametersFromInstrument(0, k));
            Assert.Equal("LB1341", oInst.DetectorsArray[0].DetectorName);
            Assert.True(oInst.DetectorsArray[0].DetectorHasTwoChannels);
            Assert.Equal("Cs-137", oInst.DetectorsArray[0].NuclidesArray[1].NuclideName);
            Assert.Equal("Bq/cm²", oInst.DetectorsArray[0].NuclidesArray[1].Unit);

            // Copied before any edit, so the saves get the unchanged values to compare against.
            InstrumentParameters oStart = Utilities.deepCopy(oInst);
            oInst.DetectorsArray[0].MeasTime = 75;
            oInst.DetectorsArray[0].NuclidesArray[1].AlarmThreshold = 6.5;
            Assert.True(oInst.saveDetectorParametersToInstrument(0, oStart, false));
            Assert.True(oInst.saveNuclideParametersToInstrument(0, 1, oStart, false));

            InstrumentParameters oReread = new InstrumentParameters();
            Assert.True(oReread.loadDetectorParametersFromInstrument(0));
            Assert.True(oReread.loadNuclideParametersFromInstrument(0, 1));
            Assert.Equal(75, oReread.DetectorsArray[0].MeasTime);
            Assert.Equal(6.5, oReread.DetectorsArray[0].NuclidesArray[1].AlarmThreshold);
        }

        [Fact]
        public void Answers_ALateAnswerIsDroppedAndAThreeDigitExponentIsRead()
        {
            CommPorts oPorts = new CommPorts();
            Assert.True(oPorts.OpenCommPortInstrument());
            try
            {
                // Nobody waited for this answer; the next command gets its own.
                oPorts.sendInstrument("00011200");
                // The pause lets the first answer arrive unread before the next command is sent.
                System.Threading.Thread.Sleep(300);
                oPorts.sendInstrument("00010700");
                // The wait is given the second command's prefix, so it must return that command's
                // answer and not the stale one.
                Assert.Equal("01", oPorts.getPara(oPorts.waitMessageInstrument(3, false, "00010700")));

                // A calibration factor in the form 1.23E+003.
                oPorts.sendInstrument("02390103Co-60:1:1:60:Bq/cm2:4:100:Bq/cm2:0:1.23E+003:2.5");
                oPorts.waitMessageInstrument(3, false, "02390103");
            }
            finally
            {
                oPorts.CloseCommPortInstrument();
            }
            InstrumentParameters oInst = new InstrumentParameters();
            Assert.True(oInst.loadNuclideParametersFromInstrument(0, 2));
            // 1.23E+003 reads back as 1230; precision 9 allows rounding only in the ninth decimal
            // place.
            Assert.Equal(1230, oInst.DetectorsArray[0].NuclidesArray[2].CalibFactorDIN, 9);
            // The port is opened again to write the nuclide once more with the factor 0.3, so
            // later tests do not see 1230.
            oPorts.OpenCommPortInstrument();
            oPorts.sendInstrument("02390103Co-60:1:1:60:Bq/cm2:4:100:Bq/cm2:0:0.3:2.5");
            oPorts.waitMessageInstrument(3, false, "02390103");
            oPorts.CloseCommPortInstrument();
        }
    }
}
