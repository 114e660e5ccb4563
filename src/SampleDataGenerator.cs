/*
 * Builds a list of sales with random dates, products, unit counts and sellers drawn from fixed
 * name lists. GenerateSales fills the static name arrays on each call before creating sales, so
 * the pickers rely on it having run first. Each picker seeds a fresh Random from the shared static
 * one and draws one value.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace WpfApplication1
{
    public class SampleDataGenerator
    {
        /// <summary>
        /// Shared seed source; each picker takes its next integer to seed its own short-lived
        /// Random.
        /// </summary>
        private static Random random = new Random();
        private static string[] Products;
        private static string[] SellerNames;
        private static string[] Cities;

        public static IEnumerable GenerateSales(int numberOfSales)
        {
            Products = new string[] { "Zumba", "Lets Draw", "Monster Tale", "Cooking Mama", "Crafting Mama" };
            SellerNames = new string[] { "Walmart", "Gamestop", "Amazon", "BestBuy" };
            Cities = new string[] { "NYC", "Los Angeles", "Chicago" };

            var availableSales = new List<Sale>();

            // A count of zero or less returns an empty list.
            for (int i = 0; i < numberOfSales; i++)
            {
                var currentSale = new Sale();
                currentSale.Date = GetRandomDate();
                currentSale.Product_Internal = GetRandomProduct();
                currentSale.NumberOfUnits = GetRandomNumUnits();
                // Each sale gets its own new Product and Seller, so no two sales share an object.
                currentSale.Seller = GetRandomSeller();

                availableSales.Add(currentSale);
            }

            return availableSales;
        }

        private static Seller GetRandomSeller()
        {
            var seller = new Seller();
            seller.City = GetRandomCity();
            seller.Name = GetRandomSellerName();
            return seller;
        }

        private static string GetRandomSellerName()
        {
            var tempRand = new Random(random.Next());
            return SellerNames[tempRand.Next(SellerNames.Length)];
        }

        private static string GetRandomCity()
        {
            var tempRand = new Random(random.Next());
            return Cities[tempRand.Next(Cities.Length)];
        }

        private static int GetRandomNumUnits()
        {
            var tempRand = new Random(random.Next());
            // The upper bound is exclusive, so counts run from 1 to 499.
            return tempRand.Next(1, 500);
        }

        private static Product GetRandomProduct()
        {
            var product = new Product();
            product.Full___Name = GetRandomProductName();
            // Every product gets the same description, so the Desc level holds one value.
            product.Desc = "Product 1";
            product.Price = GetRandomPrice();
            return product;
        }

        private static double GetRandomPrice()
        {
            var tempRand = new Random(random.Next());
            // Prices fall from 0 up to, but not including, 100.
            return tempRand.NextDouble() * 100;
        }

        private static string GetRandomProductName()
        {
            var tempRand = new Random(random.Next());
            return Products[tempRand.Next(Products.Length)];
        }

        private static DateTime GetRandomDate()
        {
            var tempRand = new Random(random.Next());
            // Upper bounds are exclusive: days 1 to 27, months 1 to 11, years 2006 to 2009, so
            // every date is valid.
            int day = tempRand.Next(1, 28);
            int month = tempRand.Next(1, 12);
            int year = tempRand.Next(2006, 2010);

            return new DateTime(year, month, day);
        }
    }
}
