/*
 * A master page exposing two content placeholders, head and ContentPlaceHolder1, for its content
 * pages; its Page_Load has no body.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ObteVel
{
    public class qr : System.Web.UI.MasterPage
    {
        protected ContentPlaceHolder head;
        protected ContentPlaceHolder ContentPlaceHolder1;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
