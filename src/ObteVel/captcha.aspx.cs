/*
 * Draws the text kept in the session under CaptchaImageText onto a 160×50 white PNG and sends it,
 * uncached, as the whole response, so each fetch shows the session's current code.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web.UI;

namespace ObteVel
{
    public class captcha : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Convert.ToString turns a missing session entry into an empty string, so the image
            // comes out blank instead of throwing.
            string text = Convert.ToString(Session["CaptchaImageText"]);

            using (Bitmap bitmap = new Bitmap(160, 50))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericMonospace, 24, FontStyle.Bold))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                graphics.DrawString(text, font, Brushes.DarkBlue, 10, 8);
                bitmap.Save(stream, ImageFormat.Png);

                Response.Clear();
                Response.ContentType = "image/png";
                Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
                Response.BinaryWrite(stream.ToArray());
                // Response.End stops the page here so that no markup follows the image bytes.
                Response.End();
            }
        }
    }
}
