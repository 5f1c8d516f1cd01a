<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="application.aspx.cs" Inherits="Applications.application" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>活動申請</title>
    <script type="text/javascript">
        function multiFile() { var f = document.getElementById("fileAttachment"); if (f) f.multiple = true; }
        function application_show_result() { document.getElementById("resultBox").style.display = "block"; }
        function application_show_error() { document.getElementById("resultBox").style.display = "block"; }
    </script>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <h1><asp:Label ID="lblHeading" runat="server" Text="活動申請" /></h1>
        <table>
            <tr><td>中文姓名</td><td><input type="text" id="txtChineseName" runat="server" />
                <asp:RequiredFieldValidator ID="rfv_txtChineseName" runat="server" ControlToValidate="txtChineseName" ErrorMessage="請輸入中文姓名" Display="Dynamic" /></td></tr>
            <tr><td>英文姓名</td><td><input type="text" id="txtEnglishName" runat="server" />
                <asp:RequiredFieldValidator ID="rfv_txtEnglishName" runat="server" ControlToValidate="txtEnglishName" ErrorMessage="請輸入英文姓名" Display="Dynamic" /></td></tr>
            <tr><td>性別</td><td>
                <asp:DropDownList ID="ddlGender" runat="server"><asp:ListItem Value="-1">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="M">男</asp:ListItem><asp:ListItem Value="F">女</asp:ListItem></asp:DropDownList>
                <asp:RequiredFieldValidator ID="rfv_ddlGender" runat="server" ControlToValidate="ddlGender" InitialValue="-1" ErrorMessage="請選擇性別" Display="Dynamic" /></td></tr>
            <tr><td>出生日期 (日/月/年)</td><td>
                <asp:DropDownList ID="ddlDay" runat="server"><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem><asp:ListItem>24</asp:ListItem><asp:ListItem>25</asp:ListItem><asp:ListItem>26</asp:ListItem><asp:ListItem>27</asp:ListItem><asp:ListItem>28</asp:ListItem><asp:ListItem>29</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>31</asp:ListItem></asp:DropDownList>
                <asp:DropDownList ID="ddlMonth" runat="server"><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem></asp:DropDownList>
                <input type="text" id="txtYear" runat="server" maxlength="4" size="4" /></td></tr>
        </table>
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table>
                    <tr><td>活動類別</td><td>
                        <asp:DropDownList ID="ddlCampaignType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCampaignType_SelectedIndexChange">
                            <asp:ListItem Value="-1">--- 請選擇 ---</asp:ListItem><asp:ListItem Value="1">比賽</asp:ListItem><asp:ListItem Value="2">課程</asp:ListItem>
                        </asp:DropDownList>
                        <asp:RequiredFieldValidator ID="rfv_ddlCampaignType" runat="server" ControlToValidate="ddlCampaignType" InitialValue="-1" ErrorMessage="請選擇活動類別" Display="Dynamic" /></td></tr>
                    <tr><td>活動</td><td>
                        <asp:DropDownList ID="ddlCampaign" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCampaign_SelectedIndexChange">
                            <asp:ListItem Value="-1">--- 請選擇 ---</asp:ListItem>
                        </asp:DropDownList>
                        <asp:RequiredFieldValidator ID="rfv_ddlCampaign" runat="server" ControlToValidate="ddlCampaign" InitialValue="-1" ErrorMessage="請選擇活動" Display="Dynamic" /></td></tr>
                    <tr><td>組別</td><td>
                        <asp:DropDownList ID="ddlGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlGroup_SelectedIndexChange">
                            <asp:ListItem Value="-1">--- 請選擇 ---</asp:ListItem>
                        </asp:DropDownList>
                        <asp:RequiredFieldValidator ID="rfv_ddlGroup" runat="server" ControlToValidate="ddlGroup" InitialValue="-1" ErrorMessage="請選擇組別" Display="Dynamic" /></td></tr>
                    <tr><td>樂曲一</td><td><asp:DropDownList ID="ddlSong1" runat="server" /></td></tr>
                    <tr><td>樂曲二</td><td><asp:DropDownList ID="ddlSong2" runat="server" /></td></tr>
                    <tr><td>樂曲三</td><td><asp:DropDownList ID="ddlSong3" runat="server" /></td></tr>
                    <tr><td>附件</td><td><input type="file" id="fileAttachment" runat="server" /></td></tr>
                </table>
                <asp:HiddenField ID="hf_tandc" runat="server" />
                <pre id="preTandC" runat="server" visible="false"><asp:Label ID="lbl_tandc" runat="server" /></pre>
                <asp:CheckBox ID="cb_tandc" runat="server" />
                <asp:Label ID="Label1" runat="server" AssociatedControlID="cb_tandc" Text="本人已閱讀並同意條款及細則" />
                <br />
                <asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="Submit_Application" />
                <asp:Button ID="btnReset" runat="server" Text="重設" OnClick="Reset_Form" CausesValidation="false" />
                <div id="resultBox" style="display:none"><asp:Label ID="lblResult" runat="server" /></div>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnSubmit" />
            </Triggers>
        </asp:UpdatePanel>
    </form>
</body>
</html>
