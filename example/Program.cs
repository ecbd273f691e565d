using Jalbetia.UI.Example;
using Jalbetia.UI.Services;

var builder = WebApplication.CreateBuilder(args);
// Serves the library's scripts and stylesheet from the build output in any environment.
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
// The library registers nothing itself; the app registers the message service.
builder.Services.AddScoped<MessageService>();

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();
