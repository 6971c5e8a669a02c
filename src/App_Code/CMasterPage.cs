namespace Welravia.Web.Utils
{
    public class CMasterPage : System.Web.UI.MasterPage
    {
        /// <summary>
        /// gets or sets whether the master page renders in its minimal format.
        /// </summary>
        public bool IsMinimalFormat { get; set; }
    }
}
