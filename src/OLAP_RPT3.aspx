<%@ Page Language="C#" Inherits="OLAP_RPT3" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>門市銷售財務報表</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<dx:ASPxPageControl ID="ASPxPageControl1" runat="server">
  <asp:Panel ID="Panel3" runat="server">
    門市 <dx:ASPxComboBox ID="cbNO_STORE" runat="server" DataSourceID="edsPOS_storedat" TextFormatString="{0};{1}" />
    日期 <dx:ASPxDateEdit ID="deBEGDT" runat="server" /> ~ <dx:ASPxDateEdit ID="deENDDT" runat="server" />
    <dx:ASPxButton ID="btnQUERY" runat="server" Text="查詢" OnClick="btnQUERY_Click" />
    <dx:ASPxButton ID="btnEXPORT" runat="server" Text="匯出財務報表" OnClick="btnEXPORT_Click" />
    <asp:Button ID="reloadOLAP" runat="server" Text="重設OLAP" OnClick="reloadOLAP_Click" />
  </asp:Panel>
  <dx:ASPxPanel ID="ASPxPanel1" runat="server">
    <dx:ASPxLabel ID="ASPxLabel1" runat="server" Text="門市銷售財務報表(OLAP)" />
    <dx:ASPxPivotGrid ID="ASPxPivotGrid1" runat="server" DataSourceID="SqlDataSource2" OnAfterPerformCallback="ASPxPivotGrid1_AfterPerformCallback">
      <Fields>
        <dx:PivotGridField ID="fieldsysdate" FieldName="sysdate" Caption="日期" Area="RowArea" AreaIndex="0" />
        <dx:PivotGridField ID="fieldfmemo" FieldName="fmemo" Caption="備註" Area="FilterArea" AreaIndex="2" />
        <dx:PivotGridField ID="fieldAMOUNT2" FieldName="AMOUNT2" Caption="未稅金額" Area="DataArea" AreaIndex="1" />
        <dx:PivotGridField ID="fieldAMOUNT1" FieldName="AMOUNT1" Caption="金額" Area="DataArea" AreaIndex="0" />
        <dx:PivotGridField ID="fieldsysmonth" FieldName="sysmonth" Caption="月份" Area="FilterArea" AreaIndex="0" />
        <dx:PivotGridField ID="fieldsysweek" FieldName="sysweek" Caption="週別" Area="FilterArea" AreaIndex="1" />
        <dx:PivotGridField ID="fieldcomcode" FieldName="comcode" Caption="類別" Area="ColumnArea" AreaIndex="0" />
        <dx:PivotGridField ID="fieldAMOUNT31" FieldName="AMOUNT31" Caption="稅額" Area="DataArea" AreaIndex="2" />
      </Fields>
    </dx:ASPxPivotGrid>
  </dx:ASPxPanel>
</dx:ASPxPageControl>
<asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnectionString %>"
  ProviderName="<%$ ConnectionStrings:ConnectionString.ProviderName %>" OnSelecting="SqlDataSource2_Selecting" OnSelected="SqlDataSource2_Selected"
  SelectCommand="SELECT * FROM POS_SALEDAT WHERE NO_STORE = @STORE_NO AND sysdate BETWEEN @BEGDT AND @ENDDT">
  <SelectParameters><asp:Parameter Name="BEGDT" /><asp:Parameter Name="ENDDT" /><asp:Parameter Name="STORE_NO" /></SelectParameters>
</asp:SqlDataSource>
<asp:SqlDataSource ID="SqlDataSource3" runat="server" ConnectionString="<%$ ConnectionStrings:ConnectionString %>"
  ProviderName="<%$ ConnectionStrings:ConnectionString.ProviderName %>"
  SelectCommand="SELECT * FROM POS_FINDAT WHERE NO_STORE = @STORE_NO AND sys_date BETWEEN @BEGDT AND @ENDDT ORDER BY sys_date">
  <SelectParameters><asp:Parameter Name="BEGDT" /><asp:Parameter Name="ENDDT" /><asp:Parameter Name="STORE_NO" /></SelectParameters>
</asp:SqlDataSource>
<dx:ASPxPivotGridExporter ID="ASPxPivotGridExporter1" runat="server" ASPxPivotGridID="ASPxPivotGrid1" />
<asp:EntityDataSource ID="edsPOS_storedat" runat="server" ConnectionString="name=ConnectionString" EntitySetName="POS_storedat" />
</form>
</body>
</html>
