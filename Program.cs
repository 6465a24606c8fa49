/*
 * Starts the web app with interactive server-rendered Razor components rooted at App, one shared
 * WeatherForecastService, antiforgery and static assets.
 */
using FlexGrid_Text_Limit;
using FlexGrid_Text_Limit.Data;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddSingleton<WeatherForecastService>();

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();
