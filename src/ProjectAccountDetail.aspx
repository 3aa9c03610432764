<%@ Page CodeFile="ProjectAccountDetail.aspx.cs" Inherits="AccountingApplication_ProjectAccountDetail" %>
<form runat="server"><asp:GridView ID="gvUser" runat="server"/><asp:GridView ID="gvUserTransactions" runat="server"/></form>
