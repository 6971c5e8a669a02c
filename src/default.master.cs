using System;
using Welravia.Library.Utils;
using Welravia.Web.Utils;

public class error_default : BasePage
{
    protected System.Web.UI.HtmlControls.HtmlGenericControl divErrorMessage;
    protected System.Web.UI.HtmlControls.HtmlAnchor clReturn;

    #region IIS Properties
    /// <summary>
    /// returns a profile object for the current web context.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    /// <summary>
    /// returns the global.asax class that represents IHttpApplication.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
    #endregion
    #region Internal Properties
    /// <summary>
    /// gets the css class passed on the query string.
    /// </summary>
    public string CssClass
    {
        get { return CLibraryUtils.ForceString(Request.QueryString["CssClass"]); }
    }
    #endregion
    #region Protected/Public Methods
    protected override void OnInit(EventArgs e)
    {
        //reset options to ignore our normal chiling custom code to run
        CheckUser = false;
        CheckPasswordExpiry = false;

        base.OnInit(e);
    }
    protected override void OnPreRender(EventArgs e)
    {
        //make sure this is set.
        if (Master is CMasterPage)
        {
            ((CMasterPage) Master).IsMinimalFormat = true;
        }

        base.OnPreRender(e);
    }
    #endregion
    #region Private Methods
    /// <summary>
    /// handles the page load event.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        bindPage();
    }
    /// <summary>
    /// sets page vars for page render.
    /// </summary>
    private void bindPage()
    {
        string sMessage = null;
        // A missing type becomes "unknown", which matches no case, so the page's default message
        // stays in place.
        string sType = CUtils.URLDecode(CLibraryUtils.ForceString(Request.QueryString["type"], "unknown"));
        string sFrom = CUtils.URLDecode(CLibraryUtils.ForceString(Request.QueryString["from"]));

        switch (sType)
        {
            case "file_upload_size":
                long lMaxUploadSize = 0;

                //get MaxUploadSize
                lMaxUploadSize = CLibraryUtils.ForceLng(Request.QueryString["MaxUploadSize"], 0);
                // A missing, zero or negative query value falls back to the application's request
                // length limit.
                if (lMaxUploadSize <= 0)
                {
                    lMaxUploadSize = CAppManager.MaxRequestLength;
                }

                //set message
                sMessage = "File cannot exceed the maximum size limit of " + string.Format("{0} MB", Math.Round(Convert.ToDecimal(lMaxUploadSize) / 1024, 2)) + ".";

                break;
        }

        if (sMessage != null)
            divErrorMessage.InnerText = sMessage;


        //if we don't know where we are from, or it is not a page of this site, assume the default URL.
        string sLocalFrom = (sFrom == "") ? null : getSiteUrl(sFrom);
        // An empty "from" or one that fails the site check links back to the site's home URL
        // instead.
        if (sLocalFrom == null)
        {
            sFrom = CAppManager.SiteURL;
        }
        else
        {
            sFrom = sLocalFrom;
        }

        //if we have a URL that is from, link back.
        clReturn.HRef = sFrom;

    }
    /// <summary>
    /// resolves a URL against the current request and returns it when it is an http(s) page of this site, otherwise null.
    /// </summary>
    private string getSiteUrl(string sUrl)
    {
        Uri oUrl;
        // Resolving against the current request URL lets a relative "from" such as
        // "/orders/list.aspx" become an absolute URL on this host, while an absolute URL keeps its
        // own host.
        if (!Uri.TryCreate(Request.Url, sUrl, out oUrl))
            return null;
        // Only http and https are accepted, so a "from" value with another scheme can never become
        // the return link.
        if (oUrl.Scheme != Uri.UriSchemeHttp && oUrl.Scheme != Uri.UriSchemeHttps)
            return null;
        if (string.Equals(oUrl.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase))
            return oUrl.AbsoluteUri;

        Uri oSite;
        // A host that differs from the request's host is still accepted when it matches the host
        // of the configured site URL.
        if (Uri.TryCreate(CAppManager.SiteURL, UriKind.Absolute, out oSite)
            && string.Equals(oUrl.Host, oSite.Host, StringComparison.OrdinalIgnoreCase))
            return oUrl.AbsoluteUri;

        return null;
    }
    #endregion
} 
