/*
 * Holds the table prefix, the schema (null by default) and the connection string name.
 */
namespace Zalvotia.Ics.SolsaVo;

public static class SolsaVoDbProperties
{
    public static string DbTablePrefix { get; set; } = "SolsaVo";

    public static string DbSchema { get; set; }

    public const string ConnectionStringName = "SolsaVo";
}
