/*
 * Walks the application form through its chain of dependent drop-downs. Each step posts the
 * current form back with one list changed and that list named as the postback target, then reads
 * the re-rendered HTML. The browser keeps cookies and the last page, so every step posts the state
 * left by the one before. xUnit creates a fresh instance, and so a fresh browser and session, for
 * each test.
 */
using System.Collections.Generic;
using Xunit;

namespace WebTests
{
    // Jobs A1-A5 of /Applications/application.aspx; the campaigns are those of stubs/data.xml.
    public class ApplicationTests
    {
        /// <summary>
        /// These are campaign guids posted as ddlCampaign values. In A2, Piano shows terms and two
        /// groups, while Violin shows one group and no terms.
        /// </summary>
        const string Piano = "6f1c2a9e-0b1d-4c3e-9a51-1f2e3d4c5b01", Violin = "6f1c2a9e-0b1d-4c3e-9a51-1f2e3d4c5b02";
        /// <summary>
        /// This group of the Piano campaign is chosen to fill the song lists in A3 and A4.
        /// </summary>
        const string PianoChildren = "a1b2c3d4-0001-4000-8000-000000000011";
        readonly Browser browser = new Browser();

        /// <summary>
        /// Posts the page's current fields with only this list changed and sets __EVENTTARGET to
        /// the list's posted name, as a browser's auto-postback script would.
        /// </summary>
        void Choose(string list, string value) => browser.Post(new Dictionary<string, string> { [list] = value }, target: list);

        [Fact]
        public void A1_CampaignTypeFillsTheCampaigns()
        {
            browser.Get("/Applications/application.aspx");
            Choose("ddlCampaignType", "1");
            // The first option is the placeholder. A4_RequiredFieldsHaveValidators shows the
            // required-field validators treat its value "-1" as "nothing chosen".
            Assert.Equal(new[] { "--- 請選擇 ---", "鋼琴比賽", "小提琴比賽" }, browser.Options("ddlCampaign"));
        }

        [Fact]
        public void A2_CampaignFillsTheGroupsAndShowsItsTermsOnlyWhenItHasSome()
        {
            browser.Get("/Applications/application.aspx");
            Choose("ddlCampaignType", "1");
            Choose("ddlCampaign", Piano);
            Assert.Equal(new[] { "--- 請選擇 ---", "兒童組", "公開組" }, browser.Options("ddlGroup"));
            Assert.Equal("參賽者須於比賽當日出示身份證明文件。", browser.Value("lbl_tandc"));
            // Switching campaigns must replace the group options rather than add to them, and a
            // campaign without terms must drop the preTandC block from the page.
            Choose("ddlCampaign", Violin);
            Assert.Equal(new[] { "--- 請選擇 ---", "青少年組" }, browser.Options("ddlGroup"));
            Assert.DoesNotContain("preTandC", browser.Html);
        }

        [Fact]
        public void A3_GroupFillsTheThreeSongLists()
        {
            browser.Get("/Applications/application.aspx");
            Choose("ddlCampaignType", "1");
            Choose("ddlCampaign", Piano);
            Choose("ddlGroup", PianoChildren);
            foreach (string list in new[] { "ddlSong1", "ddlSong2", "ddlSong3" })
                Assert.Equal(new[] { "--- 請選擇 ---", "小星星", "致愛麗絲" }, browser.Options(list));
            Assert.Contains("preTandC", browser.Html);
        }

        [Fact]
        public void A4_SubmitCountsTheAttachments()
        {
            var form = new Dictionary<string, string> { ["txtChineseName"] = "陳大文", ["txtEnglishName"] = "Chan Tai Man", ["ddlGender"] = "M" };
            browser.Get("/Applications/application.aspx");
            // No campaign, group or song has been chosen yet, so submitting must take the error
            // script path.
            browser.Post(form, button: "btnSubmit");
            Assert.Contains("application_show_error();", browser.Html);
            Choose("ddlCampaignType", "1");
            Choose("ddlCampaign", Piano);
            Choose("ddlGroup", PianoChildren);
            // Both files are posted under the fileAttachment control's name, and lblResult is
            // expected to report their count, 2.
            browser.Post(form, button: "btnSubmit", files: new[] { ("score.pdf", "score"), ("photo.jpg", "photo") });
            Assert.Equal("2", browser.Value("lblResult"));
            Assert.Contains("application_show_result();", browser.Html);
            // A later submit with no files must show "Null" instead of keeping the earlier count.
            browser.Post(form, button: "btnSubmit");
            Assert.Equal("Null", browser.Value("lblResult"));
        }

        [Fact]
        public void A4_RequiredFieldsHaveValidators()
        {
            browser.Get("/Applications/application.aspx");
            // Each list's validator must carry initialvalue "-1", so leaving the placeholder
            // selected fails validation.
            foreach (string list in new[] { "ddlGender", "ddlCampaignType", "ddlCampaign", "ddlGroup" })
                Assert.Contains("rfv_" + list + ".initialvalue = \"-1\"", browser.Html);
            foreach (string field in new[] { "txtChineseName", "txtEnglishName" })
                Assert.Contains("rfv_" + field + ".controltovalidate = \"" + field + "\"", browser.Html);
        }

        [Fact]
        public void A5_ResetReloadsTheSameAddressCleared()
        {
            browser.Get("/Applications/application.aspx");
            Choose("ddlCampaignType", "1");
            // A typed draft is posted with Reset. The page must come back at the same path with
            // the text cleared and the campaign list back to the placeholder alone.
            browser.Post(new Dictionary<string, string> { ["txtEnglishName"] = "Draft" }, button: "btnReset");
            Assert.Equal("/Applications/application.aspx", browser.Address.PathAndQuery);
            Assert.Equal("", browser.Value("txtEnglishName"));
            Assert.Equal(new[] { "--- 請選擇 ---" }, browser.Options("ddlCampaign"));
        }
    }
}
