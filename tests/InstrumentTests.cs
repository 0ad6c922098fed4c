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
            oInst.DetectorsArray[0].NoNuclides = int.Parse(oInst.getNoNuclides(0));
            for (int k = 0; k < oInst.DetectorsArray[0].NoNuclides; k++)
                Assert.True(oInst.loadNuclideParametersFromInstrument(0, k));
            Assert.Equal("LB1341", oInst.DetectorsArray[0].DetectorName);
            Assert.True(oInst.DetectorsArray[0].DetectorHasTwoChannels);
            Assert.Equal("Cs-137", oInst.DetectorsArray[0].NuclidesArray[1].NuclideName);
            Assert.Equal("Bq/cm²", oInst.DetectorsArray[0].NuclidesArray[1].Unit);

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
    }
}
