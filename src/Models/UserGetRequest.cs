/*
 * Wraps an optional GetUserQuery as an ApiRequest; the query defaults to null.
 */
using RAML.Api.Core;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class UserGetRequest : ApiRequest
    {
        public UserGetRequest(GetUserQuery Query = null)
        {
                  this.Query = Query;
        }
        public GetUserQuery Query { get; set; }
    }
}
