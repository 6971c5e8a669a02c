<%@ Page Language="C#" MasterPageFile="~/site.master" Src="~/default.master.cs" Inherits="error_default" %>
<asp:Content ContentPlaceHolderID="cphMain" runat="server">
<div class="<%= Server.HtmlEncode(CssClass) %>">
    <div id="divErrorMessage" runat="server">An error has occurred.</div>
    <a id="clReturn" runat="server">Return</a>
</div>
</asp:Content>
