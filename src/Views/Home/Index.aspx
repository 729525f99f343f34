<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<CloningSample.Models.Employee>>" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Employees</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Employees</h2>
    <% foreach (var employee in Model) { %>
    <div class="employee">
        <table>
            <tr><th>EMPID</th><th>FirstName</th><th>LastName</th><th>MailId</th><th>Age</th><th>Sex</th><th></th></tr>
            <tr>
                <td class="empid"><%: employee.EMPID %></td>
                <td><%: employee.FirstName %></td>
                <td><%: employee.LastName %></td>
                <td><%: employee.MailId %></td>
                <td><%: employee.Age %></td>
                <td><%: employee.Sex %></td>
                <td><% using (Html.BeginForm("Clone", "Home", new { id = employee.EMPID })) { %><input type="submit" value="Clone" /><% } %></td>
            </tr>
        </table>
        <h4>Addresses</h4>
        <table>
            <tr><th>AddressLN1</th><th>AddressLN2</th><th>City</th><th>State</th><th>IsPrimary</th></tr>
            <% foreach (var address in employee.EmpAddresses) { %>
            <tr>
                <td><%: address.AddressLN1 %></td>
                <td><%: address.AddressLN2 %></td>
                <td><%: address.City %></td>
                <td><%: address.State %></td>
                <td><%: address.IsPrimary %></td>
            </tr>
            <% } %>
        </table>
        <h4>Base salaries</h4>
        <table>
            <tr><th>TotalCTC</th><th>FLexiBenifit</th><th>FromYear</th><th>ToYear</th><th>Details (Basic / HRA / Bonus)</th></tr>
            <% foreach (var baseSal in employee.EmpBaseSals) { %>
            <tr>
                <td><%: baseSal.TotalCTC %></td>
                <td><%: baseSal.FLexiBenifit %></td>
                <td><%: baseSal.FromYear %></td>
                <td><%: baseSal.ToYear %></td>
                <td>
                    <% foreach (var detail in baseSal.EmpSalDetails) { %>
                    <div class="detail"><%: detail.Basic %> / <%: detail.HRA %> / <%: detail.Bonus %></div>
                    <% } %>
                </td>
            </tr>
            <% } %>
        </table>
        <hr />
    </div>
    <% } %>
</asp:Content>
