/*
 * Hosts the web API. It registers the SQLite context from the Default connection string, builds
 * the ABP module tree, creates the schema and maps controllers.
 */
using Zalvotia.Ics.BridgeEM;
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSqlite<BridgeEMDbContext>(builder.Configuration.GetConnectionString("Default"));
var application = builder.Services.AddApplication<BridgeEMHttpApiModule>();
var app = builder.Build();
application.Initialize(app.Services);
// EnsureCreated builds tables only when the database does not exist yet. It never alters an
// existing schema.
app.Services.CreateScope().ServiceProvider.GetRequiredService<BridgeEMDbContext>().Database.EnsureCreated();
app.MapControllers();
app.Run();
