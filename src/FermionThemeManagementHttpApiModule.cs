/*
 * Wires up the HTTP API side of the theme management module. Before services are configured, it
 * adds this assembly to MVC as an application part so its controllers can be found. It then
 * registers the settings app service as a singleton and adds GalralinUiResource as a base type of
 * the module's localization resource.
 */
using Localization.Resources.GalralinUi;
using Ixtetor.Galralin.AspNetCore.Mvc;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.FermionTheme.Management;
using Ixtetor.Galralin.FermionTheme.Management.Localization;
using Ixtetor.Galralin.Modularity;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Galralin.FermionTheme;

[DependsOn(typeof(FermionThemeManagementApplicationContractsModule), typeof(GalralinAspNetCoreMvcModule))]
public class FermionThemeManagementHttpApiModule : GalralinModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The callback receives the MVC builder and passes it this module's assembly.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(FermionThemeManagementHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // A singleton is one instance shared by every request, including the one the settings
        // controller receives.
        context.Services.AddSingleton<IFermionThemeSettingsAppService, FermionThemeSettingsAppService>();
        Configure<GalralinLocalizationOptions>(options =>
        {
            options.Resources
                .Get<FermionThemeManagementResource>()
                .AddBaseTypes(
                    typeof(GalralinUiResource));
        });
    }

    /// <summary>
    /// Nothing is done at startup.
    /// </summary>
    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
    }
}
