/*
 * Checks Sale's pass-through properties: AmountOfSale is price times units and, when set, goes
 * back into the price, while City reads and writes the seller's city.
 */
using Xunit;

namespace WpfApplication1.Tests
{
    public class SaleTests
    {
        [Fact]
        public void AmountOfSale_IsPriceTimesUnitsAndSetsThePrice()
        {
            var sale = new Sale { Product_Internal = new Product { Price = 12.5 }, NumberOfUnits = 4 };
            Assert.Equal(50, sale.AmountOfSale);

            // With 4 units, an amount of 30 gives a price of 30 / 4 = 7.5.
            sale.AmountOfSale = 30;
            Assert.Equal(7.5, sale.Product_Internal.Price);
        }

        [Fact]
        public void City_ReadsAndWritesTheSellersCity()
        {
            var sale = new Sale { Seller = new Seller { City = "NYC" } };
            Assert.Equal("NYC", sale.City);

            sale.City = "Chicago";
            Assert.Equal("Chicago", sale.Seller.City);
        }
    }
}
