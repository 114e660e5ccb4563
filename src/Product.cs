/*
 * Holds one product's name, description and price as plain settable properties; each sale points
 * to one product, which shows its name as its text.
 */
namespace WpfApplication1
{
    public class Product
    {
        private string _productName;
        public string Full___Name
        {
            get { return _productName; }
            set { _productName = value; }
        }

        private string _description;
        public string Desc
        {
            get { return _description; }
            set { _description = value; }
        }

        private double _productPrice;
        public double Price
        {
            get { return _productPrice; }
            set { _productPrice = value; }
        }

        /// <summary>
        /// Returns the name field directly, so a product with no name set gives null.
        /// </summary>
        public override string ToString()
        {
            return this.Full___Name;
        }
    }
}
