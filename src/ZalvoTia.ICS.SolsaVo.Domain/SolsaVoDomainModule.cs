/*
 * Declares an ABP module that keeps the empty inherited ConfigureServices.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SolsaVo;

public class SolsaVoDomainModule : AbpModule
{
}
