using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace LansaTo.Optimizely.Plugin.Models
{
    /// <summary>
    /// What the admin page shows. All but PluginUrl and PluginVersion are the stored settings.
    /// </summary>
    public class SettingsViewModel
    {
        public string Token { get; set; }
        public bool PrepublishCheckEnabled { get; set; }
        public bool PrepublishError { get; set; }
        public string ApiUser { get; set; }
        public string ApiKey { get; set; }
        public Dictionary<string, string> UrlMap { get; set; }
        public bool Recheck { get; set; }
        public bool LatestUI { get; set; }

        [JsonIgnore]
        public string PluginUrl { get; set; }
        [JsonIgnore]
        public string PluginVersion { get; set; }
    }
}
