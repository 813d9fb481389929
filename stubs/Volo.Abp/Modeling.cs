// ABP stand-in.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Volo.Abp.EntityFrameworkCore.Modeling;

public class AbpModelBuilderConfigurationOptions
{
    public string TablePrefix { get; set; }

    public string Schema { get; set; }

    public AbpModelBuilderConfigurationOptions(string tablePrefix, string schema)
    {
        TablePrefix = tablePrefix;
        Schema = schema;
    }
}

public static class AbpEntityTypeBuilderExtensions
{
    /// <summary>
    /// Does nothing here; ABP configures conventional base-class properties.
    /// </summary>
    public static EntityTypeBuilder ConfigureByConvention(this EntityTypeBuilder builder)
    {
        return builder;
    }
}
