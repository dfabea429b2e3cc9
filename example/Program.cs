/*
 * Builds a web app, registers services from the FermionThemeManagementHttpApiModule module, maps
 * attribute-routed controllers and runs it.
 */
using Ixtetor.Galralin.FermionTheme;
using Ixtetor.Galralin.Modularity;

var builder = WebApplication.CreateBuilder(args);
GalralinModule.AddApplication<FermionThemeManagementHttpApiModule>(builder.Services);
var app = builder.Build();
app.MapControllers();
app.Run();
