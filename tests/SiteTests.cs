/*
 * Asks for an unknown controller under api/ and expects Web API's JSON 404 message, which shows
 * the api route is registered.
 */
namespace CalvaLix.Tests;

public class SiteTests
{
    [Fact]
    public async Task StartRegistersWebApiRoute()
    {
        var response = await Site.Get("api/items");
        Assert.Equal(System.Net.HttpStatusCode.NotFound, response.StatusCode);
        Assert.Equal("application/json", response.Content.Headers.ContentType?.MediaType);
        Assert.Contains("No type was found that matches the controller named 'items'", await response.Content.ReadAsStringAsync());
    }
}
