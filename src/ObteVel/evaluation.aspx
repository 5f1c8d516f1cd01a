<%@ Page Title="服務評估" Language="C#" MasterPageFile="~/Welrano.Master" AutoEventWireup="true" CodeBehind="evaluation.aspx.cs" Inherits="ObteVel.evaluation" %>

<asp:Content ID="Content1" ContentPlaceHolderID="CPH_HEAD" runat="server">
    <script type="text/javascript">
        function evaluation_show_result() { document.getElementById("resultBox").style.display = "block"; }
        function evaluation_show_error() { document.getElementById("errorBox").style.display = "block"; }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="CPH_HEADING" runat="server">
    <asp:Label ID="lblHeading" runat="server" Text="服務評估" />
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="CPH_BODY" runat="server">
        <asp:HiddenField ID="hfGuid" runat="server" />
        <table>
            <tr><td>日期</td><td><input type="text" id="txtDate" runat="server" readonly="readonly" /></td></tr>
            <tr><td>案件編號</td><td><input type="text" id="txtCase" runat="server" readonly="readonly" /></td></tr>
            <tr><td>技術人員是否準時到達？</td><td>
                <asp:DropDownList ID="ddlIsOnTime" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="Y">是</asp:ListItem><asp:ListItem Value="N">否</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlIsOnTime" runat="server" ControlToValidate="ddlIsOnTime" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>技術人員是否佩戴工作證？</td><td>
                <asp:DropDownList ID="ddlIsWorkingCard" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="Y">是</asp:ListItem><asp:ListItem Value="N">否</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlIsWorkingCard" runat="server" ControlToValidate="ddlIsWorkingCard" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>技術人員是否穿著工作服？</td><td>
                <asp:DropDownList ID="ddlIsWorkingClothes" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="Y">是</asp:ListItem><asp:ListItem Value="N">否</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlIsWorkingClothes" runat="server" ControlToValidate="ddlIsWorkingClothes" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>技術人員是否愛護傢俬？</td><td>
                <asp:DropDownList ID="ddlIsCareFurniture" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="Y">是</asp:ListItem><asp:ListItem Value="N">否</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlIsCareFurniture" runat="server" ControlToValidate="ddlIsCareFurniture" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>技術人員是否作足夠檢查？</td><td>
                <asp:DropDownList ID="ddlIsEnoughCheck" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="Y">是</asp:ListItem><asp:ListItem Value="N">否</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlIsEnoughCheck" runat="server" ControlToValidate="ddlIsEnoughCheck" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>技術人員是否講解維修內容？</td><td>
                <asp:DropDownList ID="ddlIsSayMain" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="Y">是</asp:ListItem><asp:ListItem Value="N">否</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlIsSayMain" runat="server" ControlToValidate="ddlIsSayMain" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>技術人員是否講解使用及保養須知？</td><td>
                <asp:DropDownList ID="ddlIsSayCont" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="Y">是</asp:ListItem><asp:ListItem Value="N">否</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlIsSayCont" runat="server" ControlToValidate="ddlIsSayCont" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>技術人員是否留下聯絡方法？</td><td>
                <asp:DropDownList ID="ddlIsLeaveContact" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="Y">是</asp:ListItem><asp:ListItem Value="N">否</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlIsLeaveContact" runat="server" ControlToValidate="ddlIsLeaveContact" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>服務態度</td><td>
                <asp:DropDownList ID="ddlServiceAttitude" runat="server"><asp:ListItem Value="">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="4">非常滿意</asp:ListItem><asp:ListItem Value="3">滿意</asp:ListItem><asp:ListItem Value="2">一般</asp:ListItem><asp:ListItem Value="1">不滿意</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlServiceAttitude" runat="server" ControlToValidate="ddlServiceAttitude" ErrorMessage="請選擇" Display="Dynamic" />
            </td></tr>
            <tr><td>客戶意見</td><td><asp:TextBox ID="txtCustomerOpinion" runat="server" TextMode="MultiLine" Rows="4" /></td></tr>
            <tr><td>驗證碼</td><td>
                <input type="text" id="txtCaptcha" runat="server" autocomplete="off" />
                <asp:RequiredFieldValidator ID="rfv_txtCaptcha" runat="server" ControlToValidate="txtCaptcha" ErrorMessage="請輸入驗證碼" Display="Dynamic" />
                <asp:CompareValidator ID="cmpNumbers" runat="server" ControlToValidate="txtCaptcha" ControlToCompare="hfCaptcha" ErrorMessage="驗證碼不正確" Display="Dynamic" EnableClientScript="false" />
                <br /><img id="imgcaptcha" runat="server" src="~/captcha.aspx" alt="驗證碼" />
                <button id="Button1" runat="server" type="button" causesvalidation="false" onserverclick="Refresh_Captcha">更新驗證碼</button>
                <input type="text" id="hfCaptcha" runat="server" visible="false" enableviewstate="false" />
            </td></tr>
        </table>
        <asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="Submit_Evaluation" />
        <asp:Button ID="btnReset" runat="server" Text="重設" OnClick="Reset_Form" CausesValidation="false" />
        <div id="resultBox" style="display:none"><asp:Label ID="lblResult" runat="server" /></div>
        <div id="errorBox" style="display:none"><asp:Label ID="lblError" runat="server" /></div>
</asp:Content>
