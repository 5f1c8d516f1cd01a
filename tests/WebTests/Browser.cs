using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

// One page at a time, as a single user: Mono's WCF client can fail with a NullReferenceException
// (ConfigUtil.GetTypeFromConfigString) when an application's first clients are created concurrently.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WebTests
{
    // Drives the pages over HTTP like a browser without script: keeps cookies, follows redirects and posts a form
    // back with its fields (hidden ones included), as the started host (host/serve) serves it.
    public class Browser
    {
        static readonly string Base = Environment.GetEnvironmentVariable("WEB_BASE") ?? "http://localhost:8080";
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

        public Browser()
        {
            // A browser's agent string, so that the pages render their client-side validators as they do for a browser.
            client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36");
        }

        public string Html { get; private set; }
        public Uri Address { get; private set; }

        public string Get(string path) => Send(new HttpRequestMessage(HttpMethod.Get, new Uri(new Uri(Base), path)));

        public byte[] Bytes(string path, out string contentType)
        {
            HttpResponseMessage response = client.GetAsync(new Uri(new Uri(Base), path)).Result;
            contentType = response.Content.Headers.ContentType?.MediaType;
            return response.Content.ReadAsByteArrayAsync().Result;
        }

        // The session's captcha code, which a user reads from the image (host/serve test serves tests/WebTests/captcha-code.aspx).
        public string CaptchaCode() => client.GetStringAsync(new Uri(new Uri(Base), "/captcha-code.aspx")).Result.Trim();

        // Posts the page's form: its fields, then `changes` (by control id), then the button or the postback target.
        public string Post(IDictionary<string, string> changes = null, string button = null, string target = null, params (string Name, string Content)[] files)
        {
            Dictionary<string, string> fields = Fields();
            foreach (var change in changes ?? new Dictionary<string, string>())
                fields[Name(change.Key)] = change.Value;
            if (button != null)
                fields[Name(button)] = "x";
            if (target != null)
                fields["__EVENTTARGET"] = Name(target);
            var form = new MultipartFormDataContent();
            foreach (var field in fields)
                form.Add(new StringContent(field.Value), field.Key);
            foreach (var file in files)
                form.Add(new StringContent(file.Content), Name("fileAttachment"), file.Name);
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(Address, action)) { Content = form });
        }

        // The value of the control with that id (an input's value, a select's chosen option, a span's text).
        public string Value(string id)
        {
            Match input = Regex.Match(Html, "<input [^>]*id=\"[^\"]*" + id + "\"[^>]*>");
            if (input.Success)
                return WebUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            return WebUtility.HtmlDecode(Regex.Match(Html, "id=\"[^\"]*" + id + "\"[^>]*>([^<]*)<").Groups[1].Value);
        }

        public List<string> Options(string id)
        {
            string select = Regex.Match(Html, "<select [^>]*id=\"[^\"]*" + id + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value;
            return Regex.Matches(select, ">([^<]*)</option>").Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
        }

        string Send(HttpRequestMessage request)
        {
            HttpResponseMessage response = client.SendAsync(request).Result;
            Address = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            return Html;
        }

        // The name that a control with that id posts under (its field name, or its __doPostBack target).
        string Name(string id) => Regex.Match(Html, "(?<=name=\"|&#39;)([\\w$]*\\$)?" + Regex.Escape(id) + "(?=\"|&#39;)").Value;

        Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
            {
                var attributes = Regex.Matches(input.Value, "(\\w+)=\"([^\"]*)\"").ToDictionary(a => a.Groups[1].Value, a => WebUtility.HtmlDecode(a.Groups[2].Value));
                if (attributes.TryGetValue("name", out string name) && attributes["type"] is "hidden" or "text")
                    fields[name] = attributes.GetValueOrDefault("value", "");
            }
            foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                Match option = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (!option.Success)
                    option = Regex.Match(select.Groups[2].Value, "<option value=\"([^\"]*)\"");
                if (option.Success)
                    fields[select.Groups[1].Value] = WebUtility.HtmlDecode(option.Groups[1].Value);
            }
            foreach (Match area in Regex.Matches(Html, "<textarea [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                fields[area.Groups[1].Value] = WebUtility.HtmlDecode(area.Groups[2].Value).Trim();
            return fields;
        }
    }
}
