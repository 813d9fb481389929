using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SolsaVo.Records;

public class DgzPilePipe : Entity
{
    public string PilePipeID { get; set; }
}

public interface IDgzPilePipeRepository : IRepository<DgzPilePipe>
{
}
