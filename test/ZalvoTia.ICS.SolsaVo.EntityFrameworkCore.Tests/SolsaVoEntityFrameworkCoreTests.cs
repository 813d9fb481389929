/*
 * Checks the SolsaVo EF Core wiring. One test writes a row of each entity into a temporary SQLite
 * file through the context and reads the rows back through the repositories. The other builds a
 * bare model and checks each table's schema, prefixed name and single-column key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Xunit;
using Zalvotia.Ics.SolsaVo.EntityFrameworkCore;
using Zalvotia.Ics.SolsaVo.Records;

namespace Zalvotia.Ics.SolsaVo;

public class SolsaVoEntityFrameworkCoreTests
{
    [Fact]
    public async Task Records_saved_through_the_context_are_read_back_through_the_repositories()
    {
        // A fresh temp file on each run keeps rows from earlier runs out of the single-row
        // asserts.
        var databaseFile = Path.GetTempFileName();
        var services = new ServiceCollection();
        services.Configure<AbpDbContextOptions>(options =>
        {
            options.ConnectionStrings[SolsaVoDbProperties.ConnectionStringName] = "Data Source=" + databaseFile;
            options.DatabaseProvider = (builder, connectionString) => builder.UseSqlite(connectionString);
        });
        using var serviceProvider = services.AddApplication<SolsaVoEntityFrameworkCoreModule>().BuildServiceProvider();

        using (var scope = serviceProvider.CreateScope())
        {
            var dbContext = scope.ServiceProvider.GetRequiredService<ISolsaVoDbContext>();
            dbContext.Database.EnsureCreated();
            dbContext.DgzPilePipes.Add(new DgzPilePipe { PilePipeID = "PP-1" });
            dbContext.DgzOrderInfos.Add(new DgzOrderInfo { OrderID = "ORD-1" });
            dbContext.DgzOrderDetails.Add(new DgzOrderDetail { DetailID = "DET-1" });
            await dbContext.SaveChangesAsync();
        }

        // A second scope gets a new context, so these reads come from the database file and not
        // from the first context's tracked entities.
        using (var scope = serviceProvider.CreateScope())
        {
            var provider = scope.ServiceProvider;
            // Assert.Single fails if the set holds zero rows or more than one.
            Assert.Equal("PP-1", Assert.Single(await provider.GetRequiredService<IDgzPilePipeRepository>().WithDetailsAsync()).PilePipeID);
            Assert.Equal("ORD-1", Assert.Single(await provider.GetRequiredService<IDgzOrderInfoRepository>().WithDetailsAsync()).OrderID);
            Assert.Equal("DET-1", Assert.Single(await provider.GetRequiredService<IDgzOrderDetailRepository>().WithDetailsAsync()).DetailID);
        }
    }

    [Fact]
    public void ConfigureSolsaVo_maps_each_table_with_the_given_prefix_and_schema()
    {
        var builder = new ModelBuilder();
        builder.ConfigureSolsaVo(options =>
        {
            options.TablePrefix = "Ics";
            options.Schema = "solsa";
        });
        // Each entity type renders as schema.table(key), for example
        // solsa.IcsDgzPilePipes(PilePipeID); Single also requires a one-column key.
        var tables = builder.Model.GetEntityTypes().Select(e => $"{e.GetSchema()}.{e.GetTableName()}({e.FindPrimaryKey().Properties.Single().Name})");
        // The names are sorted so the comparison does not depend on the order in which EF lists
        // entity types.
        Assert.Equal(new[] { "solsa.IcsDgzOrderDetails(DetailID)", "solsa.IcsDgzOrderInfos(OrderID)", "solsa.IcsDgzPilePipes(PilePipeID)" }, tables.OrderBy(t => t));

        // The call must throw ArgumentNullException for a null builder, and it compiles without an
        // options delegate.
        Assert.Throws<ArgumentNullException>(() => ((ModelBuilder)null).ConfigureSolsaVo());
    }
}
