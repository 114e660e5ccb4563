/*
 * Models one sale: product, seller, date and unit count are stored, while City and AmountOfSale
 * pass through to the seller and product.
 */
using System;

namespace WpfApplication1
{
public class Sale
    {
        private Product _product;
        public Product Product_Internal 
        {
            get { return _product; }
            set { _product = value; }
        }

        private Seller _seller;
        public Seller Seller
        {
            get { return _seller; }
            set { _seller = value; }
        }
        
        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Reading or writing City before a Seller is assigned throws, because the value lives on
        /// the seller object.
        /// </summary>
        public string City
        {
            get { return this.Seller.City; }
            set { this.Seller.City = value; }
        }

        private int _unitsCount;
        public int NumberOfUnits
        {
            get { return _unitsCount; }
            set { _unitsCount = value; }
        }

        /// <summary>
        /// Price times units, e.g. price 10.5 with 4 units gives 42; setting it rewrites the
        /// product's price by dividing by units, so zero units yields infinity or NaN.
        /// </summary>
        public double AmountOfSale
        {
            get { return this.Product_Internal.Price * this.NumberOfUnits; }
            set { this.Product_Internal.Price = value / this.NumberOfUnits; }
        }
    }
}
