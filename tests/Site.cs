using System.Net;
using System.Text.RegularExpressions;

namespace CalvaLix.Tests;

// Speaks HTTP to the site that start.sh left running; CALVALIX_URL overrides its address.
static class Site
{
    static readonly HttpClient Client = new(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false })
    {
        BaseAddress = new Uri(Environment.GetEnvironmentVariable("CALVALIX_URL") ?? "http://127.0.0.1:8080/")
    };

    public static Task<HttpResponseMessage> Get(string path) => Client.GetAsync(path);

    // Posts the page back as a browser does when `button` is pressed, with the page's hidden fields.
    public static async Task<HttpResponseMessage> PostBack(string page, string button, params (string Name, string Value)[] fields)
    {
        string html = await Client.GetStringAsync(page);
        var form = Regex.Matches(html, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
            .Select(m => KeyValuePair.Create(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value)))
            .Append(KeyValuePair.Create(button, "x"))
            .Concat(fields.Select(f => KeyValuePair.Create(f.Name, f.Value)));
        return await Client.PostAsync(page, new FormUrlEncodedContent(form));
    }

    // The barcodes of the grid's rows, in the order shown.
    public static string[] Barcodes(string html) =>
        Regex.Matches(html, "<tr><td>([^<]*)</td>").Select(m => m.Groups[1].Value).ToArray();
}
