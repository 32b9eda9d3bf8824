/*
 * Posts the login page back through Site and checks the reply. The catalogue button, and a right
 * username and password, both answer 302 with a redirect to the catalogue page; the right pair
 * also sets an AUTH cookie. A wrong or empty pair returns the login page with 200 and no such
 * cookie.
 */
using System.Net;

namespace CalvaLix.Tests;

public class LoginTests
{
    /// <summary>
    /// Joins every Set-Cookie header into one string, so a single Contains check sees them all. It
    /// gives "" when there are none.
    /// </summary>
    static string Cookies(HttpResponseMessage response) =>
        string.Join("; ", response.Headers.TryGetValues("Set-Cookie", out var values) ? values : Array.Empty<string>());

    [Fact]
    public async Task CatalogueButtonRedirectsToCatalogue()
    {
        var response = await Site.PostBack("formLogin.aspx", "BtnKalaLoad");
        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
        Assert.EndsWith("/formKalaShow.aspx", response.Headers.Location?.OriginalString);
    }

    [Fact]
    public async Task RightPairLogsInAndRedirects()
    {
        var response = await Site.PostBack("formLogin.aspx", "btnLogin", ("TextBoxUsername", "admin"), ("TextBoxPassword", "kala1405"));
        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
        Assert.EndsWith("/formKalaShow.aspx", response.Headers.Location?.OriginalString);
        Assert.Contains("AUTH=", Cookies(response));
    }

    [Theory]
    [InlineData("admin", "wrong")]
    [InlineData("", "")]
    public async Task WrongOrEmptyPairStaysOnLoginPage(string user, string password)
    {
        var response = await Site.PostBack("formLogin.aspx", "btnLogin", ("TextBoxUsername", user), ("TextBoxPassword", password));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // The password box name in the body shows that the login form was rendered again.
        Assert.Contains("TextBoxPassword", await response.Content.ReadAsStringAsync());
        Assert.DoesNotContain("AUTH=", Cookies(response));
    }
}
