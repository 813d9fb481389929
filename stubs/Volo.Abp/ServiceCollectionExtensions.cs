// ABP stand-in.
using System.Reflection;
using Microsoft.Extensions.Options;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Microsoft.Extensions.DependencyInjection;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddApplication<TStartupModule>(this IServiceCollection services)
        where TStartupModule : AbpModule
    {
        ConfigureModule(typeof(TStartupModule), new ServiceConfigurationContext(services));
        return services;
    }

    private static void ConfigureModule(Type moduleType, ServiceConfigurationContext context)
    {
        // Dependencies are configured first, recursively and without tracking, so a module reached
        // twice runs twice; ABP configures each module once.
        foreach (var dependedType in moduleType.GetCustomAttributes<DependsOnAttribute>().SelectMany(d => d.DependedTypes))
        {
            ConfigureModule(dependedType, context);
        }

        ((AbpModule)Activator.CreateInstance(moduleType)).ConfigureServices(context);
    }

    public static void AddAbpDbContext<TDbContext>(
        this IServiceCollection services,
        Action<IServiceCollection> addRepositories)
        where TDbContext : AbpDbContext<TDbContext>
    {
        var connectionStringName = typeof(TDbContext).GetCustomAttribute<ConnectionStringNameAttribute>().Name;
        services.AddDbContext<TDbContext>((serviceProvider, builder) =>
        {
            var options = serviceProvider.GetRequiredService<IOptions<AbpDbContextOptions>>().Value;
            options.DatabaseProvider(builder, options.ConnectionStrings[connectionStringName]);
        });

        foreach (var dbContextInterface in typeof(TDbContext).GetInterfaces().Where(typeof(IEfCoreDbContext).IsAssignableFrom))
        {
            services.AddScoped(dbContextInterface, serviceProvider => serviceProvider.GetRequiredService<TDbContext>());
        }

        addRepositories(services);
    }

    public static void AddRepository<TEntity, TRepository>(this IServiceCollection services)
    {
        foreach (var repositoryInterface in typeof(TRepository).GetInterfaces())
        {
            services.AddScoped(repositoryInterface, typeof(TRepository));
        }
    }
}
