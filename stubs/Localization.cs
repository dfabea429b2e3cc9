// Stand-in for the Galralin framework's localization options.
namespace Ixtetor.Galralin.Localization;

public class GalralinLocalizationOptions
{
    public LocalizationResourceEntries Resources { get; } = new();
}

public class LocalizationResourceEntries : Dictionary<Type, LocalizationResourceEntry>
{
    public LocalizationResourceEntry Get<TResource>()
    {
        TryAdd(typeof(TResource), new LocalizationResourceEntry());
        return this[typeof(TResource)];
    }
}

// The resource's base types.
public class LocalizationResourceEntry : List<Type>
{
    public void AddBaseTypes(params Type[] types) => AddRange(types);
}
