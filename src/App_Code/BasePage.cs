namespace Welravia.Web.Utils
{
    public class BasePage : System.Web.UI.Page
    {
        /// <summary>
        /// gets or sets whether the page checks the logged in user.
        /// </summary>
        public bool CheckUser { get; set; }
        /// <summary>
        /// gets or sets whether the page checks the user's password expiry.
        /// </summary>
        public bool CheckPasswordExpiry { get; set; }
    }
}
