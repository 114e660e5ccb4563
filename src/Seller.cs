/*
 * Holds a seller's name and city; the name is its text form, and a sale reads and writes its city
 * through it.
 */
namespace WpfApplication1
{
    public class Seller
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set {_name = value;}
        }

        private string _city;
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }


        public override string ToString()
        {
            return this.Name;
        }
    }
}
