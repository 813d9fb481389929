/*
 * Order record whose only key is the string OrderID. Its repository interface adds no members to
 * IRepository.
 */
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SolsaVo.Records;

public class DgzOrderInfo : Entity
{
    public string OrderID { get; set; }

    public override object[] GetKeys()
    {
        return new object[] { OrderID };
    }
}

public interface IDgzOrderInfoRepository : IRepository<DgzOrderInfo>
{
}
