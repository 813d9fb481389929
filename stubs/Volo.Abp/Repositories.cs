// ABP stand-in.

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity>
{
    /// <summary>
    /// Declares only this member, whereas ABP's repository also has insert, query and delete
    /// methods.
    /// </summary>
    Task<IQueryable<TEntity>> WithDetailsAsync();
}
