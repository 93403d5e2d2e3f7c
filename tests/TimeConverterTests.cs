/*
 * Pins TimeConverter's numbers for frames, seconds, timeline distance, duration labels and DPI
 * scaling. The assembly attribute turns off parallel runs for every test, so XMLHelperTests'
 * change of working directory cannot overlap the other tests.
 */
using MovieMaker.Infrastructure.Helpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MovieMaker.Infrastructure.Tests
{
    public class TimeConverterTests
    {
        [Fact]
        public void TimelineConversions()
        {
            Assert.Equal(100, TimeConverter.ConvertToDistance(120, TimeConverter.DefaultUnitSize));
            Assert.Equal(120, TimeConverter.ConvertFromDistance(100, TimeConverter.DefaultUnitSize));
            // Two seconds are 50 frames, which is 25 frames a second.
            Assert.Equal(50, TimeConverter.ConverterToFrame(2));
            Assert.Equal(2, TimeConverter.ConverterToTime(50));
            Assert.Equal(26, TimeConverter.GetFPSLength(25));
            Assert.Equal(25, TimeConverter.GetOut(26));
        }

        [Fact]
        public void DurationLabels()
        {
            // At 25 frames a second, 62.5 frames are 2.5 s, 1500 frames are 60 s ("1m"), and
            // 135000 frames are 5400 s ("1.5h").
            Assert.Equal("2.5s", TimeConverter.ConvertToString(62.5));
            Assert.Equal("1m", TimeConverter.ConvertToString(1500.0));
            Assert.Equal("1.5h", TimeConverter.ConvertToString(135000.0));
            Assert.Equal("00:01", TimeConverter.ConvertToString(24));
            // 61 × 1500 frames stay "61" minutes instead of rolling over into hours.
            Assert.Equal("61:01", TimeConverter.ConvertToString(61 * 1500 + 24));
        }

        [Fact]
        public void ConvertOfDPIScalesTo96Dpi()
        {
            // A distance of 150 is expected to scale to 100, checked to six decimal places.
            Assert.Equal(100, TimeConverter.ConvertOfDPI(150), 6);
        }
    }
}
