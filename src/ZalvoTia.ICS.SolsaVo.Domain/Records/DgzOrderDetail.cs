/*
 * Order detail record whose only key is the string DetailID. Its repository interface adds no
 * members to IRepository.
 */
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SolsaVo.Records;

public class DgzOrderDetail : Entity
{
    public string DetailID { get; set; }

    public override object[] GetKeys()
    {
        return new object[] { DetailID };
    }
}

public interface IDgzOrderDetailRepository : IRepository<DgzOrderDetail>
{
}
