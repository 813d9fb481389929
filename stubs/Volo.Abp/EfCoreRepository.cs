// ABP stand-in.
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity> : IRepository<TEntity>
    where TDbContext : IEfCoreDbContext
    where TEntity : class
{
    private readonly IDbContextProvider<TDbContext> _dbContextProvider;

    public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }

    protected async Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return (await _dbContextProvider.GetDbContextAsync()).Set<TEntity>();
    }

    /// <summary>
    /// Returns the bare set; ABP's version also applies configured default detail includes.
    /// </summary>
    public virtual Task<IQueryable<TEntity>> WithDetailsAsync()
    {
        return GetQueryableAsync();
    }
}
