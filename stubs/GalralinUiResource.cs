// Stand-in for the Galralin framework's shared UI texts.
namespace Localization.Resources.GalralinUi;

public class GalralinUiResource;
