/*
 * Holds the table prefix and schema used when mapping the module's entities. ConfigureSolsaVo
 * passes an instance to its optional callback so they can be changed.
 */
using JetBrains.Annotations;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Zalvotia.Ics.SolsaVo.EntityFrameworkCore;

public class SolsaVoModelBuilderConfigurationOptions : AbpModelBuilderConfigurationOptions
{
    public SolsaVoModelBuilderConfigurationOptions(
        [NotNull] string tablePrefix = "",
        [CanBeNull] string schema = null)
        : base(
            tablePrefix,
            schema)
    {

    }
}
