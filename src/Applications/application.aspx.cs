/*
 * Runs a cascading application form backed by the WCF service. Choosing a campaign type loads
 * campaigns, choosing a campaign loads groups and terms, and choosing a group loads songs into
 * three lists and refreshes the terms. Each of these handlers fetches only the next level down,
 * opens its own service client and closes it when done. Page_Load resets the session file count on
 * every request. Submission checks the validators and then reports how many files were posted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ObteVel.ServiceReference;
using System.Net.Mail;
using System.Net.Security;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Applications
{
    public class application : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Label lblHeading;
        protected RequiredFieldValidator rfv_txtChineseName;
        protected HtmlInputText txtChineseName;
        protected RequiredFieldValidator rfv_txtEnglishName;
        protected HtmlInputText txtEnglishName;
        protected RequiredFieldValidator rfv_ddlGender;
        protected DropDownList ddlGender;
        protected DropDownList ddlDay;
        protected DropDownList ddlMonth;
        protected HtmlInputText txtYear;
        protected ScriptManager ScriptManager1;
        protected UpdatePanel UpdatePanel1;
        protected RequiredFieldValidator rfv_ddlCampaignType;
        protected DropDownList ddlCampaignType;
        protected RequiredFieldValidator rfv_ddlCampaign;
        protected DropDownList ddlCampaign;
        protected RequiredFieldValidator rfv_ddlGroup;
        protected DropDownList ddlGroup;
        protected DropDownList ddlSong1;
        protected DropDownList ddlSong2;
        protected DropDownList ddlSong3;
        protected HtmlInputFile fileAttachment;
        protected HiddenField hf_tandc;
        protected HtmlGenericControl preTandC;
        protected Label lbl_tandc;
        protected CheckBox cb_tandc;
        protected Label Label1;
        protected Button btnSubmit;
        protected Button btnReset;
        protected Label lblResult;

        /// <summary>
        /// Runs on every request, including postbacks, and before any event handler, so
        /// NumberOfFiles is back at 0 unless Submit_Application sets it later in the same request.
        /// The multiFile() script is registered again on each load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Session["NumberOfFiles"] = 0;

            ScriptManager.RegisterStartupScript(this, this.GetType(), "multiFile", "multiFile();", true);
        }

        /// <summary>
        /// Only ddlCampaign is rebound here; ddlGroup and the song lists keep whatever items they
        /// held until their own handlers run.
        /// </summary>
        protected void ddlCampaignType_SelectedIndexChange(object sender, EventArgs e)
        {
            WelranoWcfServiceClient pwsc = new WelranoWcfServiceClient();
            List<Campaign> listCampaign = pwsc.GetCampaignList(ddlCampaignType.SelectedValue).ToList();

            ddlCampaign.Items.Clear();
            ddlCampaign.SelectedValue = null;
            ddlCampaign.DataTextField = "Label";
            ddlCampaign.DataValueField = "Value";
            ddlCampaign.DataSource = listCampaign;
            ddlCampaign.DataBind();
            // The placeholder is inserted after DataBind because binding replaces the item list,
            // which would drop an item added earlier. Its value "-1" is what the other handlers
            // test for "nothing chosen".
            ddlCampaign.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            // These attributes make the browser show the placeholder first and refuse to let it be
            // picked. ListItem attributes are not kept in view state, which is why later handlers
            // add them to item 0 again.
            ddlCampaign.Items[0].Attributes.Add("selected", "selected");
            ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");

            pwsc.Close();
        }

        /// <summary>
        /// When the placeholder "-1" is selected, nothing is fetched and the group list and terms
        /// stay as they were.
        /// </summary>
        protected void ddlCampaign_SelectedIndexChange(object sender, EventArgs e)
        {
            string selectedCampaign = ddlCampaign.SelectedValue;
            if (selectedCampaign != "-1")
            {
                WelranoWcfServiceClient pwsc = new WelranoWcfServiceClient();
                List<CampaignGroup> listGroup = pwsc.GetGroupList(ddlCampaign.SelectedValue).ToList();

                // Re-applied on this postback because the attributes set when ddlCampaign was
                // bound were not persisted.
                ddlCampaign.Items[0].Attributes.Add("selected", "selected");
                ddlCampaign.Items[0].Attributes.Add("disabled", "disabled");

                ddlGroup.Items.Clear();
                ddlGroup.SelectedValue = null;
                ddlGroup.DataTextField = "Label";
                ddlGroup.DataValueField = "Value";
                ddlGroup.DataSource = listGroup;
                ddlGroup.DataBind();
                ddlGroup.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

                ddlGroup.Items[0].Attributes.Add("selected", "selected");
                ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

                // Get Terms and Conditions
                string tandc = pwsc.GetTermsAndConditions(selectedCampaign);

                // Only an empty string hides the terms. A null from the service takes the first
                // branch and shows an empty label. hf_tandc keeps a copy of the text for the
                // client side.
                if (tandc != "")
                {
                    lbl_tandc.Text = tandc;
                    hf_tandc.Value = tandc;
                    lbl_tandc.Visible = true;
                    preTandC.Visible = true;
                }
                else
                {
                    lbl_tandc.Text = tandc;
                    hf_tandc.Value = tandc;
                    lbl_tandc.Visible = false;
                    preTandC.Visible = false;
                }

                pwsc.Close();
            }
        }

        /// <summary>
        /// Reads both ddlCampaign and ddlGroup, so it depends on the earlier handlers having bound
        /// those lists. All three song lists get the same items, and each has its own "-1"
        /// placeholder without the selected or disabled attributes.
        /// </summary>
        protected void ddlGroup_SelectedIndexChange(object sender, EventArgs e)
        {
            WelranoWcfServiceClient pwsc = new WelranoWcfServiceClient();
            List<Song> listSong = pwsc.GetSongList(ddlCampaign.SelectedValue, ddlGroup.SelectedValue).ToList();

            ddlGroup.Items[0].Attributes.Add("selected", "selected");
            ddlGroup.Items[0].Attributes.Add("disabled", "disabled");

            ddlSong1.Items.Clear();
            ddlSong1.SelectedValue = null;
            ddlSong1.DataTextField = "Label";
            ddlSong1.DataValueField = "Value";
            ddlSong1.DataSource = listSong;
            ddlSong1.DataBind();
            ddlSong1.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong2.Items.Clear();
            ddlSong2.SelectedValue = null;
            ddlSong2.DataTextField = "Label";
            ddlSong2.DataValueField = "Value";
            ddlSong2.DataSource = listSong;
            ddlSong2.DataBind();
            ddlSong2.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            ddlSong3.Items.Clear();
            ddlSong3.SelectedValue = null;
            ddlSong3.DataTextField = "Label";
            ddlSong3.DataValueField = "Value";
            ddlSong3.DataSource = listSong;
            ddlSong3.DataBind();
            ddlSong3.Items.Insert(0, new ListItem("--- 請選擇 ---", "-1"));

            // Get Terms and Conditions
            if (ddlCampaign.SelectedValue != "-1")
            {
                string tandc = pwsc.GetTermsAndConditions(ddlCampaign.SelectedValue);

                if (tandc != "")
                {
                    lbl_tandc.Text = tandc;
                    lbl_tandc.Visible = true;
                    preTandC.Visible = true;
                }
                else
                {
                    lbl_tandc.Text = tandc;
                    lbl_tandc.Visible = false;
                    preTandC.Visible = false;
                }
            }
            pwsc.Close();
        }

        /// <summary>
        /// Page.IsValid reflects the validators, which have already run before this click handler.
        /// When it is false, only the client error script is registered.
        /// </summary>
        protected void Submit_Application(object sender, EventArgs e)
        {
            bool page_is_invalid = !Page.IsValid;

            if (page_is_invalid == true)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_error();", true);
                return;
            }
            else
            {
                HttpPostedFile postedFile = this.fileAttachment.PostedFile;

                // Only fileAttachment is tested for content, but the count covers every file input
                // in the request. For example, two posted files set NumberOfFiles to 2 and
                // lblResult to "2". An empty fileAttachment shows "Null".
                if (postedFile != null && postedFile.ContentLength > 0)
                {
                    string test = "";

                    for (int i = 0; i < Request.Files.Count; i++)
                    {
                        test = test + Request.Files[i].FileName + " ";
                    }
                    Session["NumberOfFiles"] = Request.Files.Count;
                    lblResult.Text = Request.Files.Count.ToString();
                }
                else
                {
                    lblResult.Text = "Null";
                }
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Show", "application_show_result();", true);
            }
        }

        /// <summary>
        /// Clears the session entry and sends the browser back to the same URL. The next request is
        /// then a plain GET with no posted form values, and Redirect ends the current response.
        /// </summary>
        protected void Reset_Form(object sender, EventArgs e)
        {
            Session["ViewState"] = null;
            Response.Redirect(Request.RawUrl);
        }
    }
}
