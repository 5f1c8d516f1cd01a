/*
 * A master page that supplies the shared form, a ScriptManager, an UpdatePanel, four menu items
 * and content placeholders both inside and outside the update panel and form. Its Page_Load has no
 * body, so everything renders as the markup declares.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ObteVel.ServiceReference;

namespace ObteVel
{
    public class Welrano : System.Web.UI.MasterPage
    {
        protected ContentPlaceHolder CPH_HEAD;
        protected HtmlForm form1;
        protected ContentPlaceHolder CPH_HEADING;
        protected HtmlGenericControl menuitem_application;
        protected HtmlGenericControl menuitem_request;
        protected HtmlGenericControl menuitem_evaluation;
        protected HtmlGenericControl menuitem_registration;
        protected ScriptManager ScriptManager1;
        protected UpdatePanel UpdatePanel1;
        protected ContentPlaceHolder CPH_BODY;
        protected ContentPlaceHolder CPH_OUTSIDEUPDATEPANEL;
        protected ContentPlaceHolder CPH_FOOTER;
        protected ContentPlaceHolder CPH_OUTSIDEFORM;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
