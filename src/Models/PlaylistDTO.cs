/*
 * Holds a playlist as ten fixed video id slots, IdVideo1 through IdVideo10; an eleventh entry
 * would need a new property, and any slot left unset stays null.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class PlaylistDTO
    {
        public string Id { get; set; }
        public string IdVideo1 { get; set; }
        public string IdVideo2 { get; set; }
        public string IdVideo3 { get; set; }
        public string IdVideo4 { get; set; }
        public string IdVideo5 { get; set; }
        public string IdVideo6 { get; set; }
        public string IdVideo7 { get; set; }
        public string IdVideo8 { get; set; }
        public string IdVideo9 { get; set; }
        public string IdVideo10 { get; set; }

    }
}
