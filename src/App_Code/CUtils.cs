namespace Welravia.Web.Utils
{
    public static class CUtils
    {
        /// <summary>
        /// returns the url-decoded value.
        /// </summary>
        public static string URLDecode(string sValue)
        {
            return System.Web.HttpUtility.UrlDecode(sValue);
        }
    }
}
