// ABP stand-in.
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
    /// <summary>
    /// This is the only hook; ABP modules also have pre/post-configure and initialization hooks.
    /// </summary>
    public virtual void ConfigureServices(ServiceConfigurationContext context)
    {
    }
}

public class ServiceConfigurationContext
{
    public IServiceCollection Services { get; }

    public ServiceConfigurationContext(IServiceCollection services)
    {
        Services = services;
    }
}

public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }
}
