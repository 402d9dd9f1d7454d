using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Valteren.Runner.JsonRpc;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
if (builder.Configuration["urls"] is null) builder.WebHost.UseUrls("http://127.0.0.1:8545");
Startup startup = new(builder.Configuration);
startup.ConfigureServices(builder.Services);
WebApplication app = builder.Build();
startup.Configure(app);
app.Run();
