/*
 * Maps each of the three record types to its own table. The options start from the module's table
 * prefix and schema, and an optional callback may change them. Each entity then gets a prefixed
 * table name, ABP's conventional property setup and a key on its single ID column.
 */
using System;
using Zalvotia.Ics.SolsaVo.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Zalvotia.Ics.SolsaVo.EntityFrameworkCore;

public static class SolsaVoDbContextModelCreatingExtensions
{
    public static void ConfigureSolsaVo(
        this ModelBuilder builder,
        Action<SolsaVoModelBuilderConfigurationOptions> optionsAction = null)
    {
        Check.NotNull(builder, nameof(builder));

        var options = new SolsaVoModelBuilderConfigurationOptions(
            SolsaVoDbProperties.DbTablePrefix,
            SolsaVoDbProperties.DbSchema
        );

        // The callback runs before any entity is mapped, so a changed prefix or schema reaches all
        // three tables. With a null callback the module defaults stand.
        optionsAction?.Invoke(options);

        builder.Entity<DgzPilePipe>(b =>
        {
            // The prefix is prepended as given. For example, prefix "App" yields the table
            // "AppDgzPilePipes" in the configured schema.
            b.ToTable(options.TablePrefix + "DgzPilePipes", options.Schema);

            b.ConfigureByConvention();

            b.HasKey(e => new
            {
                e.PilePipeID
            });
        });

        

        builder.Entity<DgzOrderInfo>(b =>
        {
            b.ToTable(options.TablePrefix + "DgzOrderInfos", options.Schema);

            b.ConfigureByConvention();

            b.HasKey(e => new
            {
                e.OrderID
            });
        });


        builder.Entity<DgzOrderDetail>(b =>
        {
            b.ToTable(options.TablePrefix + "DgzOrderDetails", options.Schema);

            b.ConfigureByConvention();

            b.HasKey(e => new
            {
                e.DetailID
            });
        });
    }
}
