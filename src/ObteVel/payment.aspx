<%@ Page Title="付款" Language="C#" MasterPageFile="~/qr.master" AutoEventWireup="true" CodeBehind="payment.aspx.cs" Inherits="ObteVel.payment" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form runat="server">
        <div id="errorContainer" runat="server">
            <asp:Label ID="lblResult" runat="server" />
        </div>
        <div id="paymentContainer" runat="server">
            <table>
                <tr><td>編號</td><td><asp:Label ID="lblGuid" runat="server" /></td></tr>
                <tr><td>活動</td><td><asp:Label ID="lblCampaign" runat="server" /></td></tr>
                <tr><td>申請人</td><td><asp:Label ID="lblLead" runat="server" /></td></tr>
                <tr><td>金額</td><td><asp:Label ID="lblAmount" runat="server" /></td></tr>
            </table>
            <asp:Button ID="btnConfirm" runat="server" Text="確認付款" OnClick="Confirm_Payment" />
            <asp:Button ID="btnCancel" runat="server" Text="取消" OnClick="Cancel_Payment" />
        </div>
    </form>
</asp:Content>
