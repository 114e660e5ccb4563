/*
 * Checks that GenerateSales returns exactly the requested number of Sale items, each filled from
 * fixed name, city and description sets and within price and unit ranges, and none for a count of
 * zero or below.
 */
using System.Linq;
using Xunit;

namespace WpfApplication1.Tests
{
    public class SampleDataGeneratorTests
    {
        [Fact]
        public void GenerateSales_MakesThatManyCompleteSales()
        {
            // Cast throws if any item is not a Sale, so this also checks each item's type.
            var sales = SampleDataGenerator.GenerateSales(500).Cast<Sale>().ToList();

            Assert.Equal(500, sales.Count);
            foreach (var sale in sales)
            {
                Assert.Contains(sale.Product_Internal.Full___Name, new[] { "Zumba", "Lets Draw", "Monster Tale", "Cooking Mama", "Crafting Mama" });
                Assert.Equal("Product 1", sale.Product_Internal.Desc);
                Assert.True(sale.Product_Internal.Price >= 0 && sale.Product_Internal.Price < 100);
                Assert.Contains(sale.Seller.Name, new[] { "Walmart", "Gamestop", "Amazon", "BestBuy" });
                Assert.Contains(sale.City, new[] { "NYC", "Los Angeles", "Chicago" });
                // InRange includes both ends, so 1 and 499 both pass.
                Assert.InRange(sale.NumberOfUnits, 1, 499);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(-3)]
        public void GenerateSales_GivesNoSalesForZeroOrNegativeCount(int count)
        {
            Assert.Empty(SampleDataGenerator.GenerateSales(count));
        }
    }
}
