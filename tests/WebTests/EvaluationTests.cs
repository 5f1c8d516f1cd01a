/*
 * Checks the evaluation page, its captcha image and the master page by driving one browser session
 * per test. Submit fills every question with fixed answers and posts, taking the captcha code
 * either from captcha-code.aspx in the same session or from the caller. The server keeps
 * evaluations per case for as long as it runs, so each case is submitted successfully by only one
 * test: CAS-1001 in E3 and CAS-1002 in E4_ServerStopsAWrongCaptchaAndAnUnansweredQuestion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WebTests
{
    // Jobs E1-E5 and M1 of evaluation.aspx, captcha.aspx and Welrano.Master; the cases are those of stubs/data.xml.
    public class EvaluationTests
    {
        readonly Browser browser = new Browser();

        /// <summary>
        /// With no code given, the session's current code is read through the browser's cookies, so
        /// the post passes the captcha check. Passing a code lets a test send a wrong one.
        /// </summary>
        string Submit(string captcha = null)
        {
            var answers = new[] { "ddlIsOnTime", "ddlIsWorkingCard", "ddlIsWorkingClothes", "ddlIsCareFurniture", "ddlIsEnoughCheck",
                "ddlIsSayMain", "ddlIsSayCont", "ddlIsLeaveContact" }.ToDictionary(id => id, id => "Y");
            answers["ddlServiceAttitude"] = "4";
            answers["txtCustomerOpinion"] = "準時";
            answers["txtCaptcha"] = captcha ?? browser.CaptchaCode();
            browser.Post(answers, button: "btnSubmit");
            return browser.Html;
        }

        [Fact]
        public void E1_KnownCaseShowsTodayAndTheCase()
        {
            browser.Get("/evaluation.aspx?caseid=CAS-1002");
            // The date field is expected to hold the current date in day/month/year form.
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), browser.Value("txtDate"));
            Assert.Equal("CAS-1002", browser.Value("txtCase"));
        }

        [Fact]
        public void E2_UnknownCaseShowsTheError()
        {
            browser.Get("/evaluation.aspx?caseid=CAS-9999");
            Assert.Equal("無此案件", browser.Value("lblError"));
            Assert.Contains("evaluation_show_error()", browser.Html);
            Assert.Equal("", browser.Value("txtCase"));
        }

        [Fact]
        public void E3_SubmitKeepsTheEvaluationOnceAndNeedsACase()
        {
            browser.Get("/evaluation.aspx?caseid=CAS-1001");
            Submit();
            Assert.Equal("多謝您的保貴意見", browser.Value("lblResult"));
            // The same case has just been evaluated, so a second submit must get the "already
            // exists" error instead of the thanks message.
            Submit();
            Assert.Equal("關於此案件之服務評估已存在，無需再次提交", browser.Value("lblError"));
            browser.Get("/evaluation.aspx");
            // Without a caseid in the address there is no case, so submitting reports the no-case
            // error.
            Submit();
            Assert.Equal("無此案件", browser.Value("lblError"));
        }

        [Fact]
        public void E4_CaptchaImageAndRefresh()
        {
            browser.Get("/evaluation.aspx?caseid=CAS-1002");
            string code = browser.CaptchaCode();
            // The code must be six lowercase letters or digits and must appear only in the image,
            // never in the page markup.
            Assert.Matches("^[a-z0-9]{6}$", code);
            Assert.DoesNotContain(code, browser.Html);
            byte[] image = browser.Bytes("/captcha.aspx", out string type);
            Assert.Equal("image/png", type);
            // These are the first four bytes of the PNG file signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, image.Take(4));

            // Posting Button1 as the postback target must issue a new session code, and the page
            // must point the image at a URL carrying refresh= so a cached image is not reused.
            browser.Post(target: "Button1");
            string next = browser.CaptchaCode();
            Assert.NotEqual(code, next);
            Assert.DoesNotContain(next, browser.Html);
            Assert.Contains("captcha.aspx?refresh=", browser.Html);
            Assert.NotEqual(image, browser.Bytes("/captcha.aspx", out type));
        }

        [Fact]
        public void E4_ValidatorsGuardEveryAnswerAndTheCaptcha()
        {
            browser.Get("/evaluation.aspx?caseid=CAS-1002");
            foreach (string validator in new[] { "rfv_ddlIsOnTime", "rfv_ddlIsLeaveContact", "rfv_ddlServiceAttitude", "rfv_txtCaptcha" })
                Assert.Contains(validator + "\" style=\"display:none;", browser.Html);
        }

        [Fact]
        public void E4_ServerStopsAWrongCaptchaAndAnUnansweredQuestion()
        {
            browser.Get("/evaluation.aspx?caseid=CAS-1002");
            Submit("000000");
            Assert.Equal("", browser.Value("lblResult"));
            // The browser runs no script, so these posts skip the client validators and reach the
            // server's own checks. Here ddlIsOnTime is blanked while the captcha is right, and the
            // other fields post as the page re-rendered them.
            browser.Post(new Dictionary<string, string> { ["ddlIsOnTime"] = "", ["txtCaptcha"] = browser.CaptchaCode() }, button: "btnSubmit");
            Assert.Equal("", browser.Value("lblResult"));
            // A full, correct submit still succeeds, which shows the two rejected posts stored
            // nothing for this case.
            Submit();
            Assert.Equal("多謝您的保貴意見", browser.Value("lblResult"));
        }

        [Fact]
        public void E5_ResetReloadsTheSameAddressCleared()
        {
            browser.Get("/evaluation.aspx?caseid=CAS-1003");
            // Reset must keep the caseid in the address and the case field filled, but drop the
            // draft opinion.
            browser.Post(new Dictionary<string, string> { ["txtCustomerOpinion"] = "草稿" }, button: "btnReset");
            Assert.Equal("/evaluation.aspx?caseid=CAS-1003", browser.Address.PathAndQuery);
            Assert.Equal("CAS-1003", browser.Value("txtCase"));
            Assert.DoesNotContain("草稿", browser.Html);
        }

        [Fact]
        public void M1_MasterHasHeadingMenuScriptManagerAndUpdatePanel()
        {
            browser.Get("/evaluation.aspx");
            Assert.Equal("服務評估", browser.Value("lblHeading"));
            Assert.Contains("<a href=\"/Applications/application.aspx\">", browser.Html);
            Assert.Contains("<a href=\"evaluation.aspx\">", browser.Html);
            Assert.Contains("menuitem_request", browser.Html);
            Assert.Contains("menuitem_registration", browser.Html);
            // Controls on the master page post under the ctl00$ prefix, which the browser's name
            // lookup handles.
            Assert.Contains("PageRequestManager._initialize('ctl00$ScriptManager1'", browser.Html);
            Assert.Contains("id=\"ctl00_UpdatePanel1\"", browser.Html);
        }
    }
}
