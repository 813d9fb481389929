/*
 * Declares the database context contract that the repositories resolve. It exposes one DbSet per
 * record type and ties the context to the module's named connection string.
 */
using Zalvotia.Ics.SolsaVo.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.SolsaVo.EntityFrameworkCore;

[ConnectionStringName(SolsaVoDbProperties.ConnectionStringName)]
public interface ISolsaVoDbContext : IEfCoreDbContext
{
    /* Add DbSet properties for your Aggregate Roots / Entities here. */
    DbSet<DgzPilePipe> DgzPilePipes { get; set; }
    DbSet<DgzOrderInfo> DgzOrderInfos { get; set; }
    DbSet<DgzOrderDetail> DgzOrderDetails { get; set; }
}
