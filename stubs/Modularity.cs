// Stand-in for the Galralin framework's module system.
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Galralin.Modularity;

public class DependsOnAttribute(params Type[] types) : Attribute
{
    public Type[] Types { get; } = types;
}

public class ServiceConfigurationContext(IServiceCollection services)
{
    public IServiceCollection Services { get; } = services;
}

public class ApplicationInitializationContext;

public abstract class GalralinModule
{
    private IServiceCollection _services;

    public virtual void PreConfigureServices(ServiceConfigurationContext context) { }

    public virtual void ConfigureServices(ServiceConfigurationContext context) { }

    public virtual void OnApplicationInitialization(ApplicationInitializationContext context) { }

    // Runs the action on the T that a module keeps in the services.
    protected void PreConfigure<T>(Action<T> action) =>
        action((T)_services.Last(d => d.ServiceType == typeof(T)).ImplementationInstance);

    protected void Configure<T>(Action<T> action) where T : class => _services.Configure(action);

    public static void AddApplication<TModule>(IServiceCollection services)
    {
        var context = new ServiceConfigurationContext(services);
        var modules = ModuleTypes(typeof(TModule)).Distinct()
            .Select(Activator.CreateInstance).Cast<GalralinModule>().ToList();
        modules.ForEach(m => { m._services = services; m.PreConfigureServices(context); });
        modules.ForEach(m => m.ConfigureServices(context));
    }

    private static IEnumerable<Type> ModuleTypes(Type type) =>
        type.GetCustomAttributes(true).OfType<DependsOnAttribute>()
            .SelectMany(a => a.Types).SelectMany(ModuleTypes).Append(type);
}
