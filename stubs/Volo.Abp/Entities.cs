// ABP stand-in.

namespace Volo.Abp.Domain.Entities;

public abstract class Entity
{
    public abstract object[] GetKeys();
}
