/*
 * Declares a memberless class whose type can key localization resource entries.
 */
namespace Ixtetor.Galralin.FermionTheme.Management.Localization;

public class FermionThemeManagementResource;
