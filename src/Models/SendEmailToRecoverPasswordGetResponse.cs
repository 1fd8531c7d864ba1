using System.Net.Http;
using System.Xml.Serialization;
using RAML.Api.Core;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	/// <summary>
	/// Content is never set here, so it always reads as false.
	/// </summary>
	public class SendEmailToRecoverPasswordGetResponse : ApiResponse
	{
		private bool typedContent;
		public bool Content
		{
			get
			{
				return typedContent;
			}
		}
	}
}
