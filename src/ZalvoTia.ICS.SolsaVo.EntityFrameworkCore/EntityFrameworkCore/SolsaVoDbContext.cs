/*
 * Concrete EF Core context behind the interface, exposing the same three record tables. Its model
 * is built by first running ABP's base configuration, then the module's own table mappings from
 * ConfigureSolsaVo.
 */
using Zalvotia.Ics.SolsaVo.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.SolsaVo.EntityFrameworkCore;

[ConnectionStringName(SolsaVoDbProperties.ConnectionStringName)]
public class SolsaVoDbContext : AbpDbContext<SolsaVoDbContext>, ISolsaVoDbContext
{
    /* Add DbSet properties for your Aggregate Roots / Entities here. */
    public DbSet<DgzPilePipe> DgzPilePipes { get; set; }
    public DbSet<DgzOrderInfo> DgzOrderInfos { get; set; }
    public DbSet<DgzOrderDetail> DgzOrderDetails { get; set; }

    public SolsaVoDbContext(DbContextOptions<SolsaVoDbContext> options)
        : base(options)
    {

    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);

        // This runs after the base call, so the module's table names and keys are applied on top
        // of ABP's model setup.
        builder.ConfigureSolsaVo();
    }
}
