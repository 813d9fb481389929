// ABP stand-in.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.EntityFrameworkCore;

public interface IEfCoreDbContext
{
    DatabaseFacade Database { get; }

    DbSet<TEntity> Set<TEntity>()
        where TEntity : class;

    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}

public abstract class AbpDbContext<TDbContext> : DbContext, IEfCoreDbContext
    where TDbContext : DbContext
{
    protected AbpDbContext(DbContextOptions<TDbContext> options)
        : base(options)
    {
    }
}

public interface IDbContextProvider<TDbContext>
{
    Task<TDbContext> GetDbContextAsync();
}

public class DbContextProvider<TDbContext> : IDbContextProvider<TDbContext>
{
    private readonly TDbContext _dbContext;

    public DbContextProvider(TDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// Returns the context injected into this scope; ABP's provider takes it from the current unit
    /// of work instead.
    /// </summary>
    public Task<TDbContext> GetDbContextAsync()
    {
        return Task.FromResult(_dbContext);
    }
}

public class AbpDbContextOptions
{
    public Dictionary<string, string> ConnectionStrings { get; } = new Dictionary<string, string>();

    public Action<DbContextOptionsBuilder, string> DatabaseProvider { get; set; }
}

public class AbpEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddScoped(typeof(IDbContextProvider<>), typeof(DbContextProvider<>));
    }
}
