<%@ Page Language="C#" AutoEventWireup="true" Inherits="CalvaLix.formKalaShow" %>
<%@ Register Assembly="Janus.Web.GridEX" Namespace="Janus.Web.GridEX" TagPrefix="janus" %>
<!DOCTYPE html>
<html dir="rtl" lang="fa">
<head>
    <meta charset="utf-8" />
    <title>کالاها</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="Panel1" runat="server">
            <asp:Label ID="Label1" runat="server" Text="جستجو با الگو:" />
            <asp:TextBox ID="TextBoxSearch" runat="server" OnTextChanged="TextBoxSearch_TextChanged" />
            <asp:Button ID="BtnBarcodeFilter" runat="server" Text="بارکد" OnClick="BtnBarcodeFilter_Click" />
            <asp:Label ID="Label3" runat="server" Text="یا" />
            <asp:Button ID="BtnIkesnameFilter" runat="server" Text="نام" OnClick="BtnIkesnameFilter_Click" />
            <asp:Label ID="Label4" runat="server" Text="یا" />
            <asp:Button ID="BtnOurnameFilter" runat="server" Text="داخلی" OnClick="BtnOurnameFilter_Click" />
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server">
            <asp:Label ID="Label2" runat="server" Text="جستجوی شامل:" />
            <asp:TextBox ID="TextBoxSearchContain" runat="server" />
            <asp:Button ID="BtnBarcodeFilterContain" runat="server" Text="بارکد" OnClick="BtnBarcodeFilterContain_Click" />
            <asp:Label ID="Label5" runat="server" Text="یا" />
            <asp:Button ID="BtnIkeanameFilterC" runat="server" Text="نام" OnClick="BtnIkeanameFilterC_Click" />
            <asp:Label ID="Label6" runat="server" Text="یا" />
            <asp:Button ID="BtnOurnameFilterC" runat="server" Text="داخلی" OnClick="BtnOurnameFilterC_Click" />
        </asp:Panel>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server"
            ConnectionString="<%$ ConnectionStrings:CalvaLix %>"
            ProviderName="<%$ ConnectionStrings:CalvaLix.ProviderName %>"
            SelectCommand="SELECT NorvanixBarcode, ForushPrice, Color, NorvanixName, OurName, Quantity, NorvanixPrice FROM Kala" />
        <janus:GridEX ID="gridShowKala" runat="server" DataSourceID="SqlDataSource1" OnApplyingFilter="gridShowKala_ApplyingFilter">
            <RootTable>
                <Columns>
                    <janus:GridEXColumn Key="NorvanixBarcode" />
                    <janus:GridEXColumn Key="ForushPrice" />
                    <janus:GridEXColumn Key="Color" />
                    <janus:GridEXColumn Key="NorvanixName" />
                    <janus:GridEXColumn Key="OurName" />
                    <janus:GridEXColumn Key="Quantity" />
                    <janus:GridEXColumn Key="NorvanixPrice" />
                </Columns>
            </RootTable>
        </janus:GridEX>
    </form>
</body>
</html>
