namespace Models
{
    /// <summary>
    /// Member names stay lowercase because default serializers exchange them under those names.
    /// saleprice is stored as given; nothing here computes it.
    /// </summary>
    public class PassengerInfo
    {
        private string _name;
        private SalePriceInfo _saleprice;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public SalePriceInfo saleprice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }
    }
}
