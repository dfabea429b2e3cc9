// Stand-in for the Galralin framework's ASP.NET Core MVC part.
using System.Reflection;
using Ixtetor.Galralin.Modularity;
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc;

public class RemoteServiceAttribute : Attribute
{
    public string Name { get; set; }
}

[ApiController]
public abstract class GalralinControllerBase : ControllerBase;

public class GalralinAspNetCoreMvcModule : GalralinModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton(context.Services.AddControllers());
    }
}

public static class GalralinMvcBuilderExtensions
{
    public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        if (!mvcBuilder.PartManager.ApplicationParts.Any(p => p.Name == assembly.GetName().Name))
        {
            mvcBuilder.AddApplicationPart(assembly);
        }
    }
}
