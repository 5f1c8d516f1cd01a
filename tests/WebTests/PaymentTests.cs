/*
 * Checks the payment page by opening a lead by guid or by posting a registration id from qr.html,
 * then reading the four lead labels or the message label. Paying a lead changes it for as long as
 * the server runs. For that reason, each lead has one role across the tests: one is paid by
 * confirming, one must stay unpaid after cancelling, and one is only read.
 */
using System.Collections.Generic;
using Xunit;

namespace WebTests
{
    // Jobs P1-P3 of payment.aspx and qr.html; the leads are those of stubs/data.xml.
    public class PaymentTests
    {
        /// <summary>
        /// Lead1 is paid by P3_ConfirmPaysTheLeadAndLandsOnQrPage, and Lead2 must stay unpaid.
        /// Lead3 is only read, so P1 and P2 can both use it.
        /// </summary>
        const string Lead1 = "9b7e1f20-0001-4a5b-8c6d-000000000001", Lead2 = "9b7e1f20-0002-4a5b-8c6d-000000000002";
        const string Lead3 = "9b7e1f20-0003-4a5b-8c6d-000000000003";
        readonly Browser browser = new Browser();

        /// <summary>
        /// All four labels are compared as one array so that a failure shows every value at once.
        /// </summary>
        void AssertLead(string campaign, string lead, string amount, string guid)
        {
            Assert.Equal(new[] { campaign, lead, amount, guid },
                new[] { browser.Value("lblCampaign"), browser.Value("lblLead"), browser.Value("lblAmount"), browser.Value("lblGuid") });
        }

        [Fact]
        public void P1_LeadByGuidShowsItsDetails()
        {
            browser.Get("/payment.aspx?id=" + Lead3);
            AssertLead("小提琴比賽", "張美玲", "650.00", Lead3);
        }

        [Fact]
        public void P1_UnknownGuidShowsTheServiceMessageAndNoIdShowsNoLead()
        {
            browser.Get("/payment.aspx?id=00000000-0000-0000-0000-000000000000");
            Assert.Equal("The campaign lead does not exist.", browser.Value("lblResult"));
            // With no id at all, the page shows its own message instead of the service's.
            browser.Get("/payment.aspx");
            Assert.Equal("No campaign lead is found.", browser.Value("lblResult"));
        }

        [Fact]
        public void P2_RegistrationIdFromQrPageShowsTheLead()
        {
            browser.Get("/qr.html");
            Assert.Contains("action=\"payment.aspx\"", browser.Html);
            // qr.html is plain HTML whose form posts txtRegID to payment.aspx. The browser reads
            // that action from the form tag.
            browser.Post(new Dictionary<string, string> { ["txtRegID"] = "R0003" });
            AssertLead("小提琴比賽", "張美玲", "650.00", Lead3);
        }

        [Fact]
        public void P2_UnknownRegistrationIdShowsErrorAndHidesPayment()
        {
            browser.Get("/qr.html");
            browser.Post(new Dictionary<string, string> { ["txtRegID"] = "R9999" });
            Assert.Equal("The campaign lead does not exist.", browser.Value("lblResult"));
            Assert.Contains("errorContainer", browser.Html);
            Assert.DoesNotContain("paymentContainer", browser.Html);
        }

        [Fact]
        public void P3_ConfirmPaysTheLeadAndLandsOnQrPage()
        {
            browser.Get("/qr.html");
            browser.Post(new Dictionary<string, string> { ["txtRegID"] = "R0001" });
            // Confirm must pay the lead and end on qr.html. The browser follows the redirect, so
            // Address is the final URL.
            browser.Post(button: "btnConfirm");
            Assert.Equal("/qr.html", browser.Address.AbsolutePath);
            browser.Get("/payment.aspx?id=" + Lead1);
            Assert.Equal("The campaign lead has been paid.", browser.Value("lblResult"));
        }

        [Fact]
        public void P3_CancelLeavesTheLeadUnpaid()
        {
            browser.Get("/payment.aspx?id=" + Lead2);
            browser.Post(button: "btnCancel");
            Assert.Equal("/qr.html", browser.Address.AbsolutePath);
            browser.Get("/payment.aspx?id=" + Lead2);
            AssertLead("鋼琴比賽", "李小明", "500.00", Lead2);
        }

        [Fact]
        public void P3_LeadAlreadyPaidShowsTheServiceMessage()
        {
            // This lead is already marked paid, so only the message is shown and the lead labels
            // stay empty.
            browser.Get("/payment.aspx?id=9b7e1f20-0004-4a5b-8c6d-000000000004");
            Assert.Equal("The campaign lead has been paid.", browser.Value("lblResult"));
            Assert.Equal("", browser.Value("lblLead"));
        }
    }
}
