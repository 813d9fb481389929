/*
 * Registers the module's database context with ABP's dependency injection. For each of the three
 * record types it also registers the custom repository in place of the default generic one.
 * Loading is ordered after the domain module and ABP's EF Core module.
 */
using Zalvotia.Ics.SolsaVo.Records;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SolsaVo.EntityFrameworkCore;

[DependsOn(
    typeof(SolsaVoDomainModule),
    typeof(AbpEntityFrameworkCoreModule)
)]
public class SolsaVoEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAbpDbContext<SolsaVoDbContext>(options =>
        {
            options.AddRepository<DgzPilePipe, DgzPilePipeRepository>();
            options.AddRepository<DgzOrderInfo, DgzOrderInfoRepository>();
            options.AddRepository<DgzOrderDetail, DgzOrderDetailRepository>();
        });    

    }
}
