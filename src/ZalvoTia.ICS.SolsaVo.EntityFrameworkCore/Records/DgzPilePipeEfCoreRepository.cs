/*
 * Supplies the EF Core repository for pile pipe records. WithDetailsAsync takes the base query and
 * passes it through IncludeDetails. That method returns the query as given whether include is true
 * or false, so a detailed query and a plain query load the same data.
 */
using Zalvotia.Ics.SolsaVo.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.SolsaVo.Records;

public static class DgzPilePipeEfCoreQueryableExtensions
{
    public static IQueryable<DgzPilePipe> IncludeDetails(
        this IQueryable<DgzPilePipe> queryable,
        bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}

public class DgzPilePipeRepository : EfCoreRepository<ISolsaVoDbContext, DgzPilePipe>, IDgzPilePipeRepository
{
    public DgzPilePipeRepository(IDbContextProvider<ISolsaVoDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public override async Task<IQueryable<DgzPilePipe>> WithDetailsAsync()
    {
        // The query from the current context is awaited first; the include step then wraps it
        // without running it.
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
