/*
 * Describes one multimedia element by its name, description, type and content strings, with an
 * optional DeleteDate and creator and company ids.
 */
using System;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MultimediaElementDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string MultimediaType { get; set; }
        public string MultimediaContent { get; set; }
        public DateTime? DeleteDate { get; set; }
        public string IdUserCreate { get; set; }
        public string IdCompany { get; set; }
    }
}
