/*
 * Pile pipe record whose only key is the string PilePipeID. Its repository interface adds no
 * members to IRepository.
 */
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SolsaVo.Records;

public class DgzPilePipe : Entity
{
    public string PilePipeID { get; set; }

    public override object[] GetKeys()
    {
        return new object[] { PilePipeID };
    }
}

public interface IDgzPilePipeRepository : IRepository<DgzPilePipe>
{
}
