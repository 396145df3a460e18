namespace Models
{
    /// <summary>
    /// The error fields that the Api reply classes share by deriving from this one.
    /// </summary>
    public class ApiBaseResponse
    {
        private bool _IsError;
        private int _ErrorCode;
        private string _Message;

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
    }
}
