// Example host: stands in for the content-management site that loads this plug-in, which is not
// available here. It only adds MVC with the plug-in as application part and what the plug-in needs.
using LansaTo.Optimizely.Plugin;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews().AddApplicationPart(typeof(LansatoAdminController).Assembly);
builder.Services.AddHttpClient();

var app = builder.Build();
app.MapDefaultControllerRoute();
app.Run();
