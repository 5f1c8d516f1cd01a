/*
 * Collects a service evaluation for the case named by the caseid request value. Page_Load keeps a
 * six-character captcha code in session and looks the case up with CheckCaseInfo. On success it
 * fills in the date, case number and hidden case guid. Because Page_Load runs before the click
 * handler, a postback relies on that same lookup to set hfGuid. Submit_Evaluation sends the
 * answers to CreateEvaluation, and Refresh_Captcha replaces the code and the image URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Threading;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ObteVel.ServiceReference;

namespace ObteVel
{
    public class evaluation : System.Web.UI.Page
    {
        protected Label lblHeading;
        protected HiddenField hfGuid;
        protected HtmlInputText txtDate;
        protected HtmlInputText txtCase;
        protected RequiredFieldValidator rfv_ddlIsOnTime;
        protected DropDownList ddlIsOnTime;
        protected RequiredFieldValidator rfv_ddlIsWorkingCard;
        protected DropDownList ddlIsWorkingCard;
        protected RequiredFieldValidator rfv_ddlIsWorkingClothes;
        protected DropDownList ddlIsWorkingClothes;
        protected RequiredFieldValidator rfv_ddlIsCareFurniture;
        protected DropDownList ddlIsCareFurniture;
        protected RequiredFieldValidator rfv_ddlIsEnoughCheck;
        protected DropDownList ddlIsEnoughCheck;
        protected RequiredFieldValidator rfv_ddlIsSayMain;
        protected DropDownList ddlIsSayMain;
        protected RequiredFieldValidator rfv_ddlIsSayCont;
        protected DropDownList ddlIsSayCont;
        protected RequiredFieldValidator rfv_ddlIsLeaveContact;
        protected DropDownList ddlIsLeaveContact;
        protected RequiredFieldValidator rfv_ddlServiceAttitude;
        protected DropDownList ddlServiceAttitude;
        protected TextBox txtCustomerOpinion;
        protected RequiredFieldValidator rfv_txtCaptcha;
        protected HtmlInputText txtCaptcha;
        protected CompareValidator cmpNumbers;
        protected HtmlImage imgcaptcha;
        protected HtmlButton Button1;
        protected HtmlInputText hfCaptcha;
        protected Button btnSubmit;
        protected Button btnReset;
        protected Label lblResult;
        protected Label lblError;

        /// <summary>
        /// A cryptographic generator created per page instance and used only by GenerateRandomCode.
        /// </summary>
        private RandomNumberGenerator random = RandomNumberGenerator.Create();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The code is made only on the first GET, so postbacks keep the same code until
            // Refresh_Captcha replaces it. hfCaptcha is filled from session on every request.
            if (!IsPostBack)
            {
                Session["CaptchaImageText"] = "";
                Session["CaptchaImageText"] = GenerateRandomCode();
            }
            hfCaptcha.Value = Convert.ToString(Session["CaptchaImageText"]);

            // Blanked on every request and refilled only by a successful lookup. A postback
            // without caseid therefore leaves hfGuid empty, and the submission reports that there
            // is no such case.
            txtDate.Value = "";
            txtCase.Value = "";
            hfGuid.Value = "";

            if (Request["caseid"] != null)
            {
                string caseid = Request["caseid"];

                WelranoWcfServiceClient pwsc = new WelranoWcfServiceClient();
                List<CaseInfo> info = pwsc.CheckCaseInfo(caseid).ToList();

                // Only the first returned record is checked, and only the exact status text
                // "success" counts as found.
                if (info[0].Status.ToString() == "success")
                {
                    // Today's server date, formatted as day/month/four-digit year.
                    txtDate.Value = DateTime.Now.ToString("dd/MM/yyyy");
                    txtCase.Value = caseid;
                    hfGuid.Value = info[0].Guid.ToString();
                }
                else
                {
                    txtDate.Value = "";
                    txtCase.Value = "";
                    hfGuid.Value = "";
                    lblError.Text = "無此案件";
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Call", "evaluation_show_error()", true);
                }
                pwsc.Close();
            }
        }

        protected void Submit_Evaluation(object sender, EventArgs e)
        {
            // Holds the request thread for one second before validation on every submission.
            Thread.Sleep(1000);

            if (!Page.IsValid)
            {
                return;
            }

            if (hfGuid.Value != "")
            {
                string guid = hfGuid.Value;
                string datetime = txtDate.Value;
                string isontime = ddlIsOnTime.SelectedValue;
                
                

                string isworkingcard = ddlIsWorkingCard.SelectedValue;
                string isworkingclothes = ddlIsWorkingClothes.SelectedValue;
                string iscarefurniture = ddlIsCareFurniture.SelectedValue;
                string isenoughcheck = ddlIsEnoughCheck.SelectedValue;
                string issaymain = ddlIsSayMain.SelectedValue;
                string issaycont = ddlIsSayCont.SelectedValue;

                string isleavecontact = ddlIsLeaveContact.SelectedValue;

                string serviceattitude = ddlServiceAttitude.SelectedValue;
                string customeropinion = txtCustomerOpinion.Text;

                WelranoWcfServiceClient pwsc = new WelranoWcfServiceClient();
                string response = pwsc.CreateEvaluation(guid, datetime, isontime, isworkingcard, isworkingclothes, iscarefurniture, isenoughcheck, issaymain, issaycont, isleavecontact, serviceattitude, customeropinion);

                // Only the exact reply "evaluation_found" is treated as a duplicate. Any other
                // reply is shown as a successful submission.
                if (response == "evaluation_found")
                {
                    lblError.Text = "關於此案件之服務評估已存在，無需再次提交";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "evaluation_show_error()", true);
                }
                else
                {
                    lblResult.Text = "多謝您的保貴意見";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "evaluation_show_result();", true);
                }
                pwsc.Close();
            }
            else
            {
                lblError.Text = "無此案件";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Call", "evaluation_show_error()", true);
            }
        }

        protected void Reset_Form(object sender, EventArgs e)
        {
            Session["ViewState"] = null;
            Response.Redirect(Request.RawUrl);
        }

        /// <summary>
        /// Puts a new code into session and hfCaptcha. A new Guid is appended to the image URL so
        /// that each refresh requests a different address and the browser does not reuse a cached
        /// image.
        /// </summary>
        protected void Refresh_Captcha(object sender, EventArgs e)
        {
            Session["CaptchaImageText"] = "";
            Session["CaptchaImageText"] = GenerateRandomCode();
            hfCaptcha.Value = Session["CaptchaImageText"].ToString();
            imgcaptcha.Src = "~/captcha.aspx?refresh={0}" + Guid.NewGuid();
        }

        /// <summary>
        /// Builds six characters from the 36-symbol alphabet, using four random bytes as an
        /// unsigned integer taken modulo 36 for each one. For example, 1000 % 36 = 28, and index 28
        /// is '2' because 'a'–'z' occupy 0–25.
        /// </summary>
        private string GenerateRandomCode()
        {
            string s = "abcdefghijklmnopqrstuvwxyz0123456789";

            StringBuilder sb = new StringBuilder();
            byte[] buffer = new byte[4];
            for (int i = 0; i < 6; i++)
            {
                random.GetBytes(buffer);
                char c = s[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)s.Length)];
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
