/*
 * Holds one name filter; with no JsonProperty, it keeps its C# name.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GetMachineStockContainsNameQuery
    {
        public string Name { get; set; }
    }
}
