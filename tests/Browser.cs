using System.Net;
using System.Text.RegularExpressions;

// A browser on the running site: it keeps its cookies and posts back the form of the last page it got.
class Browser
{
    static readonly string Site = Environment.GetEnvironmentVariable("OLAP_URL") ?? "http://127.0.0.1:8080/";
    /// <summary>
    /// Redirects are not followed, so a test can read the 302 and its Location.
    /// </summary>
    readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri(Site) };
    /// <summary>
    /// Only Get sets this, so each Post goes to the last page fetched, as a form posts back to its
    /// own page.
    /// </summary>
    string path;
    public HttpResponseMessage Response;
    public string Html;

    // Signs in on MainPage.aspx and opens the report.
    public static async Task<Browser> Open(string user)
    {
        Browser browser = new Browser();
        await browser.Get("MainPage.aspx");
        await browser.Post(("txtUSER_ID", user), ("btnLOGIN", "登入"));
        await browser.Get("OLAP_RPT3.aspx?Sel=OLAP_RPT3");
        return browser;
    }

    public async Task Get(string path)
    {
        this.path = path;
        await Read(await http.GetAsync(path));
    }

    public async Task Post(params (string Name, string Value)[] values)
    {
        Dictionary<string, string> fields = Fields();
        foreach (var (name, value) in values)
        {
            fields[name] = value;
        }
        await Read(await http.PostAsync(path, new FormUrlEncodedContent(fields)));
    }

    async Task Read(HttpResponseMessage response)
    {
        Response = response;
        Html = await response.Content.ReadAsStringAsync();
    }

    // The form's fields as a browser posts them: inputs but the buttons, and each list's chosen option.
    public Dictionary<string, string> Fields()
    {
        Dictionary<string, string> fields = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
        {
            // Submit buttons are left out; only a button named in Post's values is sent, as a
            // browser sends only the one clicked.
            if (!input.Value.Contains("type=\"submit\""))
            {
                fields[Attribute(input.Value, "name")] = Attribute(input.Value, "value");
            }
        }
        // Takes a select whose first attribute is name, with the first option after it marked
        // selected; Singleline lets the match cross lines.
        foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]*)\".*?<option selected=\"selected\" value=\"([^\"]*)\"", RegexOptions.Singleline))
        {
            fields[select.Groups[1].Value] = WebUtility.HtmlDecode(select.Groups[2].Value);
        }
        return fields;
    }

    static string Attribute(string tag, string name)
    {
        return WebUtility.HtmlDecode(Regex.Match(tag, name + "=\"([^\"]*)\"").Groups[1].Value);
    }

    // The pivot area that a field's header stands in.
    public string AreaOf(string fieldId)
    {
        // The lookahead stops the match at </div>, so the area name comes from the div that holds
        // the span.
        return Regex.Match(Html, "<div>(\\w+):(?:(?!</div>).)*<span id=\"" + fieldId + "\">").Groups[1].Value;
    }
}
