/*
 * Holds one reference filter; with no JsonProperty, it keeps its C# name.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GetMachineStockContainsReferenceQuery
    {
        public string Reference { get; set; }
    }
}
