<%-- Stand-in for the back office's sign-in and main page (the first commit has no sign-in code):
     the button puts the user id into Session["LoginUserId"]. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void btnLOGIN_Click(object sender, EventArgs e)
    {
        Session["LoginUserId"] = txtUSER_ID.Text;
    }
</script>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>MainPage</title></head>
<body>
<form id="form1" runat="server">
    使用者 <asp:TextBox ID="txtUSER_ID" runat="server" />
    <asp:Button ID="btnLOGIN" runat="server" Text="登入" OnClick="btnLOGIN_Click" />
    <a href="OLAP_RPT3.aspx?Sel=OLAP_RPT3">門市銷售財務報表</a>
</form>
</body>
</html>
