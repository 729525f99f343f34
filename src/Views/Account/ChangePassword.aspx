<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CloningSample.Models.ChangePasswordModel>" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Change Password</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change Password</h2>
    <p>New passwords are required to be a minimum of <%: System.Web.Security.Membership.MinRequiredPasswordLength %> characters in length.</p>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true, "Password change was unsuccessful. Please correct the errors and try again.") %>
        <p><%: Html.LabelFor(m => m.OldPassword) %><br /><%: Html.PasswordFor(m => m.OldPassword) %> <%: Html.ValidationMessageFor(m => m.OldPassword) %></p>
        <p><%: Html.LabelFor(m => m.NewPassword) %><br /><%: Html.PasswordFor(m => m.NewPassword) %> <%: Html.ValidationMessageFor(m => m.NewPassword) %></p>
        <p><%: Html.LabelFor(m => m.ConfirmPassword) %><br /><%: Html.PasswordFor(m => m.ConfirmPassword) %> <%: Html.ValidationMessageFor(m => m.ConfirmPassword) %></p>
        <p><input type="submit" value="Change Password" /></p>
    <% } %>
</asp:Content>
