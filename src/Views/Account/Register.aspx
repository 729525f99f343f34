<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CloningSample.Models.RegisterModel>" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Register</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create a New Account</h2>
    <p>Passwords are required to be a minimum of <%: System.Web.Security.Membership.MinRequiredPasswordLength %> characters in length.</p>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true, "Account creation was unsuccessful. Please correct the errors and try again.") %>
        <p><%: Html.LabelFor(m => m.UserName) %><br /><%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></p>
        <p><%: Html.LabelFor(m => m.Email) %><br /><%: Html.TextBoxFor(m => m.Email) %> <%: Html.ValidationMessageFor(m => m.Email) %></p>
        <p><%: Html.LabelFor(m => m.Password) %><br /><%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></p>
        <p><%: Html.LabelFor(m => m.ConfirmPassword) %><br /><%: Html.PasswordFor(m => m.ConfirmPassword) %> <%: Html.ValidationMessageFor(m => m.ConfirmPassword) %></p>
        <p><input type="submit" value="Register" /></p>
    <% } %>
</asp:Content>
