/*
 * Plain data classes describing what the service returns: booking (PNR) records, orders with their
 * tickets, user login data and payment results, each wrapped in an envelope. ApiResponse carries
 * its own error flag, code and message together with both a user payload and a PNR payload. The
 * other Api* envelopes derive from ApiBaseResponse and hold one payload each. Every property is a
 * bare get/set over a private field, with no checks, defaults or cross-field rules, so a reader
 * gets back exactly what a writer stored. Reference-typed members, lists and arrays included, stay
 * null until assigned.
 */
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// Single envelope holding error information alongside two payloads. Nothing here keeps
    /// IsError, ErrorCode and Message consistent with each other or with the payloads; the setters
    /// accept any combination.
    /// </summary>
    public class ApiResponse
    {
        /// <summary>
        /// As value types, IsError starts as false and ErrorCode as 0 on a new instance, so an
        /// unset envelope reads as no error with code 0.
        /// </summary>
        private bool _IsError;
        private int _ErrorCode;
        private string _Message;
        private UserResponse _UserResponse;
        /// <summary>
        /// Starts as null. The getter hands out this field as is, so a list must be assigned before
        /// entries are added, and entries added through the getter change the stored list.
        /// </summary>
        private List<PnrResponse> _PnrResponse;

        public bool IsError
        {
            get { return _IsError; }
            set { _IsError = value; }
        }

        public int ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        public UserResponse UserResponse
        {
            get { return _UserResponse; }
            set { _UserResponse = value; }
        }
        
        public List<PnrResponse> PnrResponse
        {
            get { return _PnrResponse; }
            set { _PnrResponse = value; }
        }
    }

    /// <summary>
    /// Envelope for a single user payload; any error fields it has come from ApiBaseResponse, not
    /// from this class.
    /// </summary>
    public class ApiUserResponse : ApiBaseResponse
    {
        private UserResponse _UserResponse;

        public UserResponse UserResponse
        {
            get { return _UserResponse; }
            set { _UserResponse = value; }
        }
    }

    /// <summary>
    /// Envelope for a CreditPayResponse, whose members are declared elsewhere.
    /// </summary>
    public class ApiCreditPayResponse : ApiBaseResponse
    {
        private CreditPayResponse _CreditPayResponse;

        public CreditPayResponse CreditPayResponse
        {
            get { return _CreditPayResponse; }
            set { _CreditPayResponse = value; }
        }        
    }

    /// <summary>
    /// Wraps a full AlrefenPayResponse record, unlike ApiAlrefenPayResultResponse below, which
    /// keeps only the serial number.
    /// </summary>
    public class ApiAlrefenPayResponse : ApiBaseResponse
    {
        private AlrefenPayResponse _AlrefenPayResponse;

        public AlrefenPayResponse AlrefenPayResponse
        {
            get { return _AlrefenPayResponse; }
            set { _AlrefenPayResponse = value; }
        }
    }
    /// <summary>
    /// This carries only the payment serial number. It matches the PaySerialNumber field that
    /// AlrefenPayResponse holds, so the two can be correlated.
    /// </summary>
    public class ApiAlrefenPayResultResponse : ApiBaseResponse
    {
        private string _PaySerialNumber;

        public string PaySerialNumber
        {
            get { return _PaySerialNumber; }
            set { _PaySerialNumber = value; }
        }
    }

    /// <summary>
    /// Holds a list of full PnrResponse records, the same element type as ApiResponse.PnrResponse
    /// but inside an ApiBaseResponse envelope.
    /// </summary>
    public class ApiPnrDetailResponse : ApiBaseResponse
    {
        private List<PnrResponse> _PnrResponse;

        public List<PnrResponse> PnrResponse
        {
            get { return _PnrResponse; }
            set { _PnrResponse = value; }
        }

    }

    /// <summary>
    /// Holds a list of order summaries; each OrderDetailResponse brings its own ticket list.
    /// </summary>
    public class ApiOrderDetailResponse : ApiBaseResponse
    {
        private List<OrderDetailResponse> _OrderResponse;

        public List<OrderDetailResponse> OrderResponse
        {
            get { return _OrderResponse; }
            set { _OrderResponse = value; }
        }
    }

    /// <summary>
    /// Unlike ApiPnrDetailResponse, its list holds plain strings rather than PnrResponse objects.
    /// </summary>
    public class ApiPnrRespnse : ApiBaseResponse
    {
        private List<string> _PnrResponse;

        public List<string> PnrResponse
        {
            get { return _PnrResponse; }
            set { _PnrResponse = value; }
        }
    }
    

    /// <summary>
    /// Payment record with a company code, amount, status code, description and serial number.
    /// </summary>
    public class AlrefenPayResponse
    {
        private string _ShortCompany;
        /// <summary>
        /// Amount is decimal, so money keeps exact base-10 values: 0.1 plus 0.2 stays 0.3 rather
        /// than drifting as a double would.
        /// </summary>
        private decimal _Amount;
        /// <summary>
        /// A bare int; the meanings of its values are not defined in this class.
        /// </summary>
        private int _Status;
        private string _Description;
        private string _PaySerialNumber;

        public string ShortCompany
        {
            get { return _ShortCompany; }
            set { _ShortCompany = value; }
        }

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

    /// <summary>
    /// Order summary for one PNR plus its issued tickets. It repeats several PnrResponse fields
    /// (Pnr, Order_Id, Status, StatusDescription, ShortCompany, Contact, Memo) but adds payment
    /// details and a ticket list in place of segments and passengers.
    /// </summary>
    public class OrderDetailResponse
    {
        private string _Pnr;
        private string _Order_Id;
        /// <summary>
        /// Status and StatusDescription are set independently, so nothing keeps the text in step
        /// with the code.
        /// </summary>
        private int _Status;
        private string _StatusDescription;
        private string _ShortCompany;
        private string _Contact;
        private string _Memo;
        private decimal _PaymentAmount;
        /// <summary>
        /// PaymentType is free text, while Payment is an int flag. The class does not check that
        /// PaymentAmount or PaymentSerialNumber agree with that flag.
        /// </summary>
        private string _PaymentType;
        private int _Payment;//是否付款，1已付款0未付款
        private string _PaymentSerialNumber;//付款单号
        private string _AuthOfficeNo;
        /// <summary>
        /// Null until assigned; each Traveler entry pairs a passenger with a bill number and a
        /// ticket id.
        /// </summary>
        private List<Traveler> _TicketList;

        public string Pnr
        {
            get { return _Pnr; }
            set { _Pnr = value; }
        }

        public string Order_Id
        {
            get { return _Order_Id; }
            set { _Order_Id = value; }
        }

        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string StatusDescription
        {
            get { return _StatusDescription; }
            set { _StatusDescription = value; }
        }

        public string ShortCompany
        {
            get { return _ShortCompany; }
            set { _ShortCompany = value; }
        }

        public string Contact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }

        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        public decimal PaymentAmount
        {
            get { return _PaymentAmount; }
            set { _PaymentAmount = value; }
        }

        public string PaymentType
        {
            get { return _PaymentType; }
            set { _PaymentType = value; }
        }

        public int Payment
        {
            get { return _Payment; }
            set { _Payment = value; }
        }

        public string PaymentSerialNumber
        {
            get { return _PaymentSerialNumber; }
            set { _PaymentSerialNumber = value; }
        }

        public string AuthOfficeNo
        {
            get { return _AuthOfficeNo; }
            set { _AuthOfficeNo = value; }
        }
        public List<Traveler> TicketList
        {
            get { return _TicketList; }
            set { _TicketList = value; }
        }
    }

    /// <summary>
    /// One ticket entry in an order's TicketList. All three members are strings with no format
    /// check, and their lowercase names are kept exactly as written, since renaming one changes the
    /// member name that any name-based mapping sees.
    /// </summary>
    public class Traveler
    {
        private string _billno;
        private string _passenger;
        private string _ticketid;

        public string billno
        {
            get { return _billno; }
            set { _billno = value; }
        }

        public string passenger
        {
            get { return _passenger; }
            set { _passenger = value; }
        }

        public string ticketid
        {
            get { return _ticketid; }
            set { _ticketid = value; }
        }
    }

    /// <summary>
    /// Full booking record: flight segments and passengers as arrays, plus order, office, status,
    /// contact, memo and error text. SubTotal is a standalone decimal with no link to the segments
    /// or passengers, so it changes only when set.
    /// </summary>
    public class PnrResponse
    {
        private string _Pnr;
        private string _Order_Id;
        private string _Office;
        private int _Status;
        private string _StatusDescription;
        /// <summary>
        /// Arrays rather than lists, so their length is fixed once assigned; changing the count
        /// means assigning a new array.
        /// </summary>
        private SegmentInfo[] _Segment;
        private PassengerInfo[] _Passenger;
        private string _Affretair;
        private string _TripType;
        private string _ShortCompany;
        private string _Contact;
        private string _Memo;
        private string _MistakeBack;
        /// <summary>
        /// Held per record, separate from any envelope-level message, so one record in a list can
        /// carry an error while the others do not.
        /// </summary>
        private string _ErrorMessage;
        private decimal _SubTotal;
        /// <summary>
        /// Null until assigned; holds plain strings with no structure imposed here.
        /// </summary>
        private List<string> _NeedAuth;

        public string Pnr
        {
            get { return _Pnr; }
            set { _Pnr = value; }
        }

        public string Order_Id
        {
            get { return _Order_Id; }
            set { _Order_Id = value; }
        }

        public string Office
        {
            get { return _Office; }
            set { _Office = value; }
        }

        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string StatusDescription
        {
            get { return _StatusDescription; }
            set { _StatusDescription = value; }
        }

        public SegmentInfo[] Segment
        {
            get { return _Segment; }
            set { _Segment = value; }
        }

        public PassengerInfo[] Passenger
        {
            get { return _Passenger; }
            set { _Passenger = value; }
        }

        public string Affretair
        {
            get { return _Affretair; }
            set { _Affretair = value; }
        }

        public string TripType
        {
            get { return _TripType; }
            set { _TripType = value; }
        }

        public string ShortCompany
        {
            get { return _ShortCompany; }
            set { _ShortCompany = value; }
        }

        public string Contact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }

        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        public string MistakeBack
        {
            get { return _MistakeBack; }
            set { _MistakeBack = value; }
        }

        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }

        public decimal SubTotal
        {
            get { return _SubTotal; }
            set { _SubTotal = value; }
        }
                
        public List<string> NeedAuth
        {
            get { return _NeedAuth; }
            set { _NeedAuth = value; }
        }
    }

    /// <summary>
    /// One flight leg. Date and time are separate strings, so no parsing, time zone or ordering
    /// rule applies, and comparing segments by these fields compares text only.
    /// </summary>
    public class SegmentInfo
    {
        /// <summary>
        /// A bool flag stored next to airline and flightnumber; nothing here derives it from them.
        /// </summary>
        private bool _sharecode;
        private string _airline;
        private string _flightnumber;
        private string _bunk;
        private string _date;
        private string _time;
        private string _leave;
        private string _arrival;

        public bool sharecode
        {
            get { return _sharecode; }
            set { _sharecode = value; }
        }
        public string airline
        {
            get { return _airline; }
            set { _airline = value; }
        }
        public string flightnumber
        {
            get { return _flightnumber; }
            set { _flightnumber = value; }
        }
        public string bunk
        {
            get { return _bunk; }
            set { _bunk = value; }
        }
        public string date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
        public string leave
        {
            get { return _leave; }
            set { _leave = value; }
        }
        public string arrival
        {
            get { return _arrival; }
            set { _arrival = value; }
        }
    }

    /// <summary>
    /// Price breakdown kept as decimals. None of subfare, basediscount, rewarddiscount, rewardmoney
    /// or subprice is computed from the others, so subprice holds whatever value a caller stored,
    /// even if it disagrees with the rest.
    /// </summary>
    public class SalePriceInfo
    {
        private string _description;
        private decimal _subfare;
        private decimal _basediscount;
        private decimal _rewarddiscount;
        private decimal _rewardmoney;
        private decimal _subprice;

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        public decimal subfare
        {
            get { return _subfare; }
            set { _subfare = value; }
        }

        public decimal basediscount
        {
            get { return _basediscount; }
            set { _basediscount = value; }
        }

        public decimal rewarddiscount
        {
            get { return _rewarddiscount; }
            set { _rewarddiscount = value; }
        }

        public decimal rewardmoney
        {
            get { return _rewardmoney; }
            set { _rewardmoney = value; }
        }
        public decimal subprice
        {
            get { return _subprice; }
            set { _subprice = value; }
        }
    }


    /// <summary>
    /// User record with id, email, company code and agreement type. UID is an int, so it reads as 0
    /// when never set.
    /// </summary>
    public class UserModel
    {
        private int _UID;
        private string _UEmail;
        private string _ShortCompany;
        private string _AgreementType;

        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }

        public string UEmail
        {
            get { return _UEmail; }
            set { _UEmail = value; }
        }

        public string ShortCompany
        {
            get { return _ShortCompany; }
            set { _ShortCompany = value; }
        }

        public string AgreementType
        {
            get { return _AgreementType; }
            set { _AgreementType = value; }
        }
    }

    /// <summary>
    /// Login result pairing a user id with a token. It shares UID with UserModel, but the two
    /// classes are not linked, so copying values between them is up to the caller.
    /// </summary>
    public class UserResponse
    {
        private int _UID;
        private string _Token;

        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }

        public string Token
        {
            get { return _Token; }
            set { _Token = value; }
        }
    }
}
