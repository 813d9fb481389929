// ABP stand-in.

namespace Volo.Abp;

public static class Check
{
    /// <summary>
    /// Returns nothing, whereas ABP's Check.NotNull returns the checked value.
    /// </summary>
    public static void NotNull(object value, string parameterName)
    {
        ArgumentNullException.ThrowIfNull(value, parameterName);
    }
}
