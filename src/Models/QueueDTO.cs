/*
 * Holds two strings, QueueIN and QueueOUT, under their C# names.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class QueueDTO
    {
        public string QueueIN { get; set; }
        public string QueueOUT { get; set; }
    }
}
