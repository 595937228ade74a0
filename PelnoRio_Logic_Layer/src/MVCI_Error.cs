/*
 * Keeps one shared set of error details in static fields, so any caller can set them and any later
 * caller reads the most recent values.
 */
namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// All members are static, so every instance and caller sees the same values.
    /// </summary>
    public struct MVCI_Error
    {
        /// <summary>
        /// Each field stays null until its property is first set.
        /// </summary>
        static string strError;
        static string strerrorcode;
        static string strerrordescription;
        static string strErrorMsg;
        static string strErrorMsgTitle;

        public static string Error
        {
            get { return strError; }
            set { strError = value; }
        }
        public static string ErrorCode
        {
            get { return strerrorcode; }
            set { strerrorcode = value; }
        }
        public static string ErrorDescription
        {
            get { return strerrordescription; }
            set { strerrordescription = value; }
        }
        public static string ErrorMsg
        {
            get { return strErrorMsg; }
            set { strErrorMsg = value; }
        }
        public static string ErrorMsgTiltle
        {
            get { return strErrorMsgTitle; }
            set { strErrorMsgTitle = value; }
        }

    }
}
