/*
 * Holds a credit payment reply's payload as get/set properties over private fields, with no
 * checks. JsonSerializer fills it by its exact property names, as the tests show.
 */
namespace Models
{
    /// <summary>
    /// The payload of a credit payment reply, with the same payment fields as AlrefenPayResponse.
    /// </summary>
    public class CreditPayResponse
    {
        private string _ShortCompany;
        private decimal _Amount;
        private int _Status;
        private string _Description;
        private string _PaySerialNumber;

        public string ShortCompany
        {
            get { return _ShortCompany; }
            set { _ShortCompany = value; }
        }

        /// <summary>
        /// Being decimal, the amount keeps the scale read from JSON, so 880.50 prints back as
        /// 880.50 rather than 880.5.
        /// </summary>
        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string PaySerialNumber
        {
            get { return _PaySerialNumber; }
            set { _PaySerialNumber = value; }
        }
    }
}
