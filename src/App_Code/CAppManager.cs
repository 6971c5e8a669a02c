using System.Web.Configuration;

namespace Welravia.Web.Utils
{
    public static class CAppManager
    {
        /// <summary>
        /// gets the site's request length limit in KB, from httpRuntime in web.config.
        /// </summary>
        public static int MaxRequestLength
        {
            get { return ((HttpRuntimeSection)WebConfigurationManager.GetSection("system.web/httpRuntime")).MaxRequestLength; }
        }
        /// <summary>
        /// gets the site's home url, from the SiteURL app setting.
        /// </summary>
        public static string SiteURL
        {
            get { return WebConfigurationManager.AppSettings["SiteURL"]; }
        }
    }
}
