// Stand-in for the outside checking service's API, which cannot be had here. It holds only the call
// the plug-in makes: POST api/account with a user and key, answered from the accounts in accounts.json.
using System.Text.Json;

var app = WebApplication.Create(args);
var accounts = JsonSerializer.Deserialize<Account[]>(File.ReadAllText(Path.Combine(app.Environment.ContentRootPath, "accounts.json")));

app.MapPost("/api/account", (Account request) =>
    accounts.FirstOrDefault(account => account.User == request.User && account.Key == request.Key) is { } found
        ? Results.Ok(new { prepublishCheck = found.PrepublishCheck })
        : Results.Unauthorized());

app.Run();

public record Account(string User, string Key, bool PrepublishCheck);
