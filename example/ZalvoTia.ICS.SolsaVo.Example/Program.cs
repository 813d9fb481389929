/*
 * Creates the SolsaVo SQLite database file if it does not exist and stores one pile pipe, one
 * order and one detail, taking their IDs from the first three command-line arguments. It then
 * prints every stored ID of each kind, read back through the matching repository.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Zalvotia.Ics.SolsaVo;
using Zalvotia.Ics.SolsaVo.EntityFrameworkCore;
using Zalvotia.Ics.SolsaVo.Records;

var services = new ServiceCollection();
services.Configure<AbpDbContextOptions>(options =>
{
    options.ConnectionStrings[SolsaVoDbProperties.ConnectionStringName] = "Data Source=solsavo.db";
    // The registered context is configured by calling this delegate with the string stored under
    // ConnectionStringName.
    options.DatabaseProvider = (builder, connectionString) => builder.UseSqlite(connectionString);
});
using var scope = services.AddApplication<SolsaVoEntityFrameworkCoreModule>().BuildServiceProvider().CreateScope();
var provider = scope.ServiceProvider;

var dbContext = provider.GetRequiredService<ISolsaVoDbContext>();
dbContext.Database.EnsureCreated();
// Fewer than three arguments throws here. An ID already stored in solsavo.db makes
// SaveChangesAsync fail on the primary key.
dbContext.DgzPilePipes.Add(new DgzPilePipe { PilePipeID = args[0] });
dbContext.DgzOrderInfos.Add(new DgzOrderInfo { OrderID = args[1] });
dbContext.DgzOrderDetails.Add(new DgzOrderDetail { DetailID = args[2] });
await dbContext.SaveChangesAsync();

Console.WriteLine("DgzPilePipes: " + string.Join(", ", (await provider.GetRequiredService<IDgzPilePipeRepository>().WithDetailsAsync()).Select(p => p.PilePipeID)));
Console.WriteLine("DgzOrderInfos: " + string.Join(", ", (await provider.GetRequiredService<IDgzOrderInfoRepository>().WithDetailsAsync()).Select(o => o.OrderID)));
Console.WriteLine("DgzOrderDetails: " + string.Join(", ", (await provider.GetRequiredService<IDgzOrderDetailRepository>().WithDetailsAsync()).Select(d => d.DetailID)));
