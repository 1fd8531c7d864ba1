// Stand-in for the RAML.Api.Core library, which no registry here serves: only the members that
// the generated client in src/ calls, written from those callers.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;

namespace RAML.Api.Core
{
    public class ApiRequest
    {
        public HttpRequestHeaders RawHeaders { get; set; }
    }

    public class ApiResponse
    {
        public HttpContent RawContent { get; set; }
        public HttpResponseHeaders RawHeaders { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string ReasonPhrase { get; set; }
        public Lazy<SchemaValidationResults> SchemaValidation { get; set; }
        public IEnumerable<MediaTypeFormatter> Formatters { get; set; }
    }

    public class SchemaValidationResults
    {
        public SchemaValidationResults(bool isValid)
        {
            IsValid = isValid;
        }

        public bool IsValid { get; private set; }
    }

    public class SchemaValidationSettings
    {
        public bool Enabled { get; set; }
        public bool RaiseExceptions { get; set; }
    }
}
