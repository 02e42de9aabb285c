using System;
using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Api
{
    /// <summary>
    /// Thrown by the API clients when the server answers with a status code they do not expect.
    /// </summary>
    public class ApiException : Exception
    {
        public int StatusCode { get; private set; }

        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
        }
    }
}
