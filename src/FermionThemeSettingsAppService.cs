/*
 * Holds theme settings in one instance field, initially an object whose Style is null.
 */
namespace Ixtetor.Galralin.FermionTheme.Management;

// Keeps the theme settings in memory.
public class FermionThemeSettingsAppService : IFermionThemeSettingsAppService
{
    private FermionThemeSettingsDto _settings = new();

    public Task<FermionThemeSettingsDto> GetAsync()
    {
        return Task.FromResult(_settings);
    }

    public Task UpdateAsync(UpdateFermionThemeSettingsDto input)
    {
        // Keeps the caller's object rather than a copy, and a null input makes GetAsync return
        // null.
        _settings = input;
        return Task.CompletedTask;
    }
}
