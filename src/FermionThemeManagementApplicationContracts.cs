/*
 * Declares the theme settings service contract, its read model with one Style string, and an
 * update input that inherits that model without adding members.
 */
using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.FermionTheme.Management;

public class FermionThemeManagementApplicationContractsModule : GalralinModule;

public interface IFermionThemeSettingsAppService
{
    Task<FermionThemeSettingsDto> GetAsync();

    Task UpdateAsync(UpdateFermionThemeSettingsDto input);
}

public class FermionThemeSettingsDto
{
    public string Style { get; set; }
}

public class UpdateFermionThemeSettingsDto : FermionThemeSettingsDto;
