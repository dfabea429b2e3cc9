/*
 * Serves theme settings over HTTP at api/fermion-theme-management/settings: GET reads them and PUT
 * updates them. Each action hands its task from the injected service straight back without
 * awaiting it.
 */
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.AspNetCore.Mvc;
using Ixtetor.Galralin.FermionTheme.Management;
using System.Threading.Tasks;

namespace Ixtetor.Galralin.FermionTheme;

[Area("fermionThemeManagement")]
[RemoteService(Name = "FermionThemeManagement")]
[Route("api/fermion-theme-management/settings")]
public class FermionThemeSettingsController : GalralinControllerBase,
    IFermionThemeSettingsAppService
{
    /// <summary>
    /// The module maps this interface to the FermionThemeSettingsAppService singleton.
    /// </summary>
    private readonly IFermionThemeSettingsAppService _fermionThemeSettingsAppService;

    public FermionThemeSettingsController(IFermionThemeSettingsAppService fermionThemeSettingsAppService)
    {
        _fermionThemeSettingsAppService = fermionThemeSettingsAppService;
    }

    [HttpGet]
    public Task<FermionThemeSettingsDto> GetAsync()
    {
        return _fermionThemeSettingsAppService.GetAsync();
    }

    /// <summary>
    /// The action passes input to the service without checking it.
    /// </summary>
    [HttpPut]
    public Task UpdateAsync(UpdateFermionThemeSettingsDto input)
    {
        return _fermionThemeSettingsAppService.UpdateAsync(input);
    }
}
