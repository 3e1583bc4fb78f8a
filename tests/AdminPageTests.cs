extern alias stub;

using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace LansaTo.Optimizely.Plugin.Tests;

/// <summary>Drives the admin page through the example host, with the checking service's stand-in on a real port.</summary>
public class AdminPageTests : IClassFixture<AdminPageTests.CheckingService>, IDisposable
{
    public class CheckingService : WebApplicationFactory<stub::Account>
    {
        public CheckingService()
        {
            // Port 0 lets the system pick a free port; StartServer binds it now, so CreateClient's
            // BaseAddress is a real address the host can call.
            UseKestrel(0);
            StartServer();
        }
    }

    private const string Page = "/LansatoAdmin";
    private readonly string settingsFile = Path.GetTempFileName();
    private readonly string apiUrl;

    public AdminPageTests(CheckingService checkingService)
    {
        // GetTempFileName creates the file, so it is removed here; the tests rely on its absence
        // meaning no settings yet.
        File.Delete(settingsFile);
        apiUrl = checkingService.CreateClient().BaseAddress.ToString();
    }

    public void Dispose() => File.Delete(settingsFile);

    private HttpClient Browser(string serviceUrl = null) => new WebApplicationFactory<Program>()
        .WithWebHostBuilder(host => host
            .UseSetting("LansaTo:SettingsFile", settingsFile)
            .UseSetting("LansaTo:ApiUrl", serviceUrl ?? apiUrl))
        .CreateClient();

    private static async Task<string> Post(HttpClient browser, string path, params (string, string)[] fields)
    {
        // The GET gives both the hidden antiforgery token and the matching cookie, which the
        // factory's client keeps for the post.
        var page = await browser.GetStringAsync(Page);
        var token = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        var form = fields.Select(f => KeyValuePair.Create(f.Item1, f.Item2)).Append(KeyValuePair.Create("__RequestVerificationToken", token));
        // The client follows Store's redirect, so the returned text is the Index page after the
        // change.
        var response = await browser.PostAsync(path, new FormUrlEncodedContent(form));
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsStringAsync();
    }

    [Fact]
    public async Task PageShowsStoredSettings()
    {
        // PrepublishError is true and PrepublishCheckEnabled absent, so the page must show
        // Disabled, the enable form and the warning; one map row means a blank second row follows
        // it.
        File.WriteAllText(settingsFile, """{"Token":"stored-token","PrepublishError":true,"ApiUser":"alice","UrlMap":{"https://site.test/":"https://ext.test/"},"Recheck":true}""");

        var page = await Browser().GetStringAsync(Page);

        Assert.Contains("stored-token", page);
        Assert.Contains("Disabled", page);
        Assert.Contains("action=\"/LansatoAdmin/EnablePrepublishCheck\"", page);
        Assert.Contains("there is a problem", page);
        Assert.Contains("value=\"alice\"", page);
        Assert.Contains("name=\"urlMap[0].value\" style=\"width:100%\" type=\"text\" value=\"https://ext.test/\"", page);
        Assert.Contains("name=\"urlMap[1].key\"", page);
        Assert.Matches("checked=\"checked\"[^>]*id=\"Recheck\"", page);
        Assert.Contains("Version 1.0.0.0", page);
    }

    [Fact]
    public async Task NewTokenIsStoredAndShown()
    {
        File.WriteAllText(settingsFile, """{"Token":"old-token"}""");

        var page = await Post(Browser(), Page, ("newToken", "True"));

        // The token is read from the file and must be 32 uppercase hex characters, the form
        // GetHexString gives.
        var token = Regex.Match(File.ReadAllText(settingsFile), "\"Token\":\"([0-9A-F]{32})\"").Groups[1].Value;
        Assert.NotEmpty(token);
        Assert.Contains(token, page);
        Assert.DoesNotContain("old-token", page);
    }

    [Fact]
    public async Task SaveStoresSettingsAndSkipsTheBlankRow()
    {
        var browser = Browser();
        // Checkbox fields come twice, true then false, as a checked box plus its hidden field send
        // them; binding takes true. Row 2 is blank and must not be stored.
        await Post(browser, Page + "/Save", ("ApiUser", "alice"), ("ApiKey", "secret"),
            ("urlMap[0].key", "https://a.test/"), ("urlMap[0].value", "https://x.test/"),
            ("urlMap[1].key", "https://b.test/"), ("urlMap[1].value", "https://y.test/"),
            ("urlMap[2].key", ""), ("urlMap[2].value", ""),
            ("Recheck", "true"), ("Recheck", "false"), ("LatestUI", "true"), ("LatestUI", "false"));

        var page = await browser.GetStringAsync(Page);
        Assert.Contains("value=\"alice\"", page);
        Assert.Contains("value=\"secret\"", page);
        Assert.Contains("name=\"urlMap[1].value\" style=\"width:100%\" type=\"text\" value=\"https://y.test/\"", page);
        // Two stored rows plus the one blank input the page adds give indices 0 to 2 and no 3.
        Assert.Contains("name=\"urlMap[2].key\" style=\"width:100%\" type=\"text\" value=\"\"", page);
        Assert.DoesNotContain("urlMap[3]", page);
        Assert.Matches("checked=\"checked\"[^>]*id=\"Recheck\"", page);
        Assert.Matches("checked=\"checked\"[^>]*id=\"LatestUI\"", page);
    }

    [Fact]
    public async Task PostWithoutAntiforgeryTokenIsRefused()
    {
        var response = await Browser().PostAsync(Page, new FormUrlEncodedContent([KeyValuePair.Create("newToken", "True")]));

        // The class-wide antiforgery check refuses the post before the action runs, so no settings
        // file appears.
        Assert.Equal(400, (int)response.StatusCode);
        Assert.False(File.Exists(settingsFile));
    }

    [Fact]
    public async Task PrepublishCheckIsEnabledForAnAccountThatHasIt()
    {
        File.WriteAllText(settingsFile, """{"ApiUser":"demo","ApiKey":"demo-key","PrepublishError":true}""");

        var page = await Post(Browser(), Page + "/EnablePrepublishCheck", ("enablePrepublishCheck", "True"));

        Assert.Contains("Enabled", page);
        // Once enabled, the enable form is gone and the stored error flag has been cleared.
        Assert.DoesNotContain("EnablePrepublishCheck", page);
        Assert.DoesNotContain("there is a problem", page);
    }

    /// <summary>
    /// Three ways to be refused: a key the service rejects, the basic account, and port 1 on
    /// localhost, where a failed connection ends in the HttpRequestException the controller
    /// catches.
    /// </summary>
    [Theory]
    [InlineData("demo", "wrong-key", true)]
    [InlineData("basic", "basic-key", true)]
    [InlineData("demo", "demo-key", false)]
    public async Task RefusedPrepublishCheckShowsTheWarning(string user, string key, bool serviceReachable)
    {
        File.WriteAllText(settingsFile, $$"""{"ApiUser":"{{user}}","ApiKey":"{{key}}"}""");

        var page = await Post(Browser(serviceReachable ? null : "http://localhost:1/"), Page + "/EnablePrepublishCheck", ("enablePrepublishCheck", "True"));

        Assert.Contains("Disabled", page);
        Assert.Contains("there is a problem", page);
    }
}
