/*
 * Shows one campaign lead for confirmation. It looks the lead up by the id request value as a
 * guid, or else by the posted txtRegID as a registration id, and displays the campaign, lead,
 * amount and guid. Confirming passes the displayed guid to PayCampaignLead and redirects to
 * /qr.html; cancelling only redirects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ObteVel.ServiceReference;

namespace ObteVel
{
    public class payment : System.Web.UI.Page
    {
        protected HtmlGenericControl errorContainer;
        protected Label lblResult;
        protected HtmlGenericControl paymentContainer;
        protected Label lblGuid;
        protected Label lblCampaign;
        protected Label lblLead;
        protected Label lblAmount;
        protected Button btnConfirm;
        protected Button btnCancel;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Request["id"] searches the query string, form, cookies and server variables, and it
            // wins over txtRegID when both are present.
            string idValue = Request["id"];
            string regId = Request.Form["txtRegID"];
            WelranoWcfServiceClient pwsc;
            List<CampaignLead> pc;
            if (idValue != null)
            {
                pwsc = new WelranoWcfServiceClient();
                pc = pwsc.GetCampaignLeadList(idValue, "guid").ToList();
                pwsc.Close();

                // An empty Lead means nothing was found. The service's message then sits in
                // Campaign and is shown through lblResult. Only the regId branch also swaps the
                // visible containers.
                if (pc[0].Lead != "")
                {
                    lblCampaign.Text = pc[0].Campaign;
                    lblLead.Text = pc[0].Lead;
                    lblAmount.Text = pc[0].Amount;
                    lblGuid.Text = pc[0].Guid;
                }
                else
                {
                    lblResult.Text = pc[0].Campaign;
                    lblResult.Visible = true;
                }
            }
            else if (regId != null)
            {
                pwsc = new WelranoWcfServiceClient();
                pc = pwsc.GetCampaignLeadList(regId, "regId").ToList();
                pwsc.Close();

                if (pc[0].Lead != "")
                {
                    lblCampaign.Text = pc[0].Campaign;
                    lblLead.Text = pc[0].Lead;
                    lblAmount.Text = pc[0].Amount;
                    lblGuid.Text = pc[0].Guid;
                }
                else
                {
                    lblResult.Text = pc[0].Campaign;
                    errorContainer.Visible = true;
                    paymentContainer.Visible = false;
                }
            }
            else
            {
                lblResult.Text = "No campaign lead is found.";
            }
        }

        /// <summary>
        /// Uses lblGuid as last set by Page_Load, which runs again before this handler, or as
        /// restored from view state.
        /// </summary>
        public void Confirm_Payment(object sender, System.EventArgs e)
        {
            WelranoWcfServiceClient pwsc = new WelranoWcfServiceClient();
            pwsc.PayCampaignLead(lblGuid.Text);
            pwsc.Close();
            
            Response.Redirect("/qr.html");
        }

        public void Cancel_Payment(object sender, System.EventArgs e)
        {
            Response.Redirect("/qr.html");
        }
    }
}
