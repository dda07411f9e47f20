using ameise.klassen;
using Xunit;

namespace ameise.Tests
{
    public class PreisglaettungTests
    {
        // Each rule at the edges its German comment names, one price per branch.
        [Theory]
        [InlineData(1, 2.23, 1.99)] [InlineData(1, 2.24, 2.49)] [InlineData(1, 2.75, 2.99)]
        [InlineData(2, 3.24, 3.00)] [InlineData(2, 3.60, 3.50)] [InlineData(2, 3.76, 4.00)]
        [InlineData(3, 3.49, 3.00)] [InlineData(3, 3.50, 4.00)]
        [InlineData(4, 2.54, 2.50)] [InlineData(4, 2.55, 2.60)]
        [InlineData(5, 2.52, 2.50)] [InlineData(5, 2.53, 2.55)] [InlineData(5, 2.58, 2.60)]
        [InlineData(6, 3.44, 2.95)] [InlineData(6, 3.45, 3.95)]
        [InlineData(7, 3.48, 2.99)] [InlineData(7, 3.49, 3.99)]
        [InlineData(8, 12.49, 9.99)] [InlineData(8, 12.50, 14.99)] [InlineData(8, 17.49, 19.99)]
        [InlineData(9, 12.47, 9.95)] [InlineData(9, 12.48, 14.95)] [InlineData(9, 17.47, 19.95)]
        [InlineData(10, 12.49, 10.00)] [InlineData(10, 12.50, 15.00)] [InlineData(10, 17.50, 20.00)]
        [InlineData(11, 14.99, 9.99)] [InlineData(11, 15.00, 19.99)]
        [InlineData(12, 14.97, 9.95)] [InlineData(12, 14.98, 19.95)]
        [InlineData(13, 14.99, 10.00)] [InlineData(13, 15.00, 20.00)]
        [InlineData(14, 149.99, 100.00)] [InlineData(14, 150.00, 200.00)]
        // Outside 1 to 14 the price stays, a negative one becomes 0.
        [InlineData(0, 5.55, 5.55)] [InlineData(15, 5.55, 5.55)] [InlineData(0, -3.0, 0.0)]
        public void RegelGlaettetWieIhrKommentar(int nRegel, double fPreis, double fErwartet)
        {
            Assert.Equal(fErwartet, Preisglaettung.glaettePreis(fPreis, nRegel), 6);
        }

        [Fact]
        public void PreisbandWaehltSeineEinstellung()
        {
            Assert.Equal(2.99, Preisglaettung.glaettePreis(2.75, 1, 0, 0, 0), 6);
            Assert.Equal(20.00, Preisglaettung.glaettePreis(15.00, 0, 13, 0, 0), 6);
            Assert.Equal(100.00, Preisglaettung.glaettePreis(149.99, 0, 0, 14, 0), 6);
            Assert.Equal(1499.99, Preisglaettung.glaettePreis(1500.00, 0, 0, 0, 11), 6);
            // A setting of 0 leaves the price, even in another band's range.
            Assert.Equal(2.75, Preisglaettung.glaettePreis(2.75, 0, 13, 14, 11), 6);
            // A setting that selects no rule leaves the price too.
            Assert.Equal(2.75, Preisglaettung.glaettePreis(2.75, 99, 0, 0, 0), 6);
        }
    }
}
