/*
 * Serves the plug-in's admin page and its three form posts, keeping all settings in one JSON file.
 * Every action first calls Load to read the whole file, changes only its own fields, and hands the
 * model to Store, which rewrites the file and redirects to the GET Index so a refresh does not
 * resend the post. Enabling the prepublish check asks the checking service's api/account endpoint
 * whether the stored user and key have it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading.Tasks;
using LansaTo.Optimizely.Plugin.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace LansaTo.Optimizely.Plugin
{
    /// <summary>
    /// The plug-in's admin page: shows the stored settings and takes the page's three forms.
    /// Settings live in the JSON file named by LansaTo:SettingsFile; the checking service's API
    /// is at LansaTo:ApiUrl.
    /// </summary>
    [AutoValidateAntiforgeryToken]
    public class LansatoAdminController : Controller
    {
        private const string ViewPath = "/LansaTo.Optimizely.Plugin.Views/Views/LansatoAdmin/Index.cshtml";
        private readonly IConfiguration configuration;
        private readonly IHttpClientFactory httpClientFactory;

        public LansatoAdminController(IConfiguration configuration, IHttpClientFactory httpClientFactory)
        {
            this.configuration = configuration;
            this.httpClientFactory = httpClientFactory;
        }

        [HttpGet]
        public IActionResult Index()
        {
            var model = Load();
            model.PluginUrl = Url.Action(nameof(Index));
            model.PluginVersion = typeof(LansatoAdminController).Assembly.GetName().Version.ToString();
            return View(ViewPath, model);
        }

        [HttpPost]
        public IActionResult Index(bool newToken)
        {
            var settings = Load();
            if (newToken)
            {
                // 32 hexadecimal characters from a cryptographic generator; the old token is
                // simply replaced.
                settings.Token = RandomNumberGenerator.GetHexString(32);
            }
            return Store(settings);
        }

        [HttpPost]
        public IActionResult Save(string apiUser, string apiKey, List<KeyValuePair<string, string>> urlMap, bool recheck, bool latestUI)
        {
            var settings = Load();
            settings.ApiUser = apiUser;
            settings.ApiKey = apiKey;
            // Rows with an empty key, such as the blank row the page offers for a new entry, are
            // dropped; keys must differ, as ToDictionary throws on a repeated key.
            settings.UrlMap = urlMap.Where(row => !string.IsNullOrEmpty(row.Key)).ToDictionary(row => row.Key, row => row.Value);
            settings.Recheck = recheck;
            settings.LatestUI = latestUI;
            return Store(settings);
        }

        [HttpPost]
        public async Task<IActionResult> EnablePrepublishCheck(bool enablePrepublishCheck)
        {
            var settings = Load();
            // The && skips the service call when the box is unchecked, so the check is on only
            // when asked for and the account answers yes.
            settings.PrepublishCheckEnabled = enablePrepublishCheck && await AccountHasPrepublishCheck(settings);
            // Any outcome that leaves the check off, unchecking included, sets the flag the page
            // shows as a warning.
            settings.PrepublishError = !settings.PrepublishCheckEnabled;
            return Store(settings);
        }

        private async Task<bool> AccountHasPrepublishCheck(SettingsViewModel settings)
        {
            var client = httpClientFactory.CreateClient();
            client.BaseAddress = new Uri(configuration["LansaTo:ApiUrl"]);
            try
            {
                var response = await client.PostAsJsonAsync("api/account", new { user = settings.ApiUser, key = settings.ApiKey });
                return response.IsSuccessStatusCode && (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("prepublishCheck").GetBoolean();
            }
            catch (HttpRequestException)
            {
                // Only an unreachable service or another transport failure counts as no; other
                // exceptions propagate.
                return false;
            }
        }

        private string SettingsFile => configuration["LansaTo:SettingsFile"];

        private SettingsViewModel Load()
        {
            // A missing file yields an all-default model, so the first post starts from empty
            // settings.
            return System.IO.File.Exists(SettingsFile)
                ? JsonSerializer.Deserialize<SettingsViewModel>(System.IO.File.ReadAllText(SettingsFile))
                : new SettingsViewModel();
        }

        private IActionResult Store(SettingsViewModel settings)
        {
            // Writes the whole model; PluginUrl and PluginVersion are marked JsonIgnore and never
            // stored.
            System.IO.File.WriteAllText(SettingsFile, JsonSerializer.Serialize(settings));
            return RedirectToAction(nameof(Index));
        }
    }
}
