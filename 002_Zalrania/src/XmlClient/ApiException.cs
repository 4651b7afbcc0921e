/*
 * Exception that carries the raw response text alongside its message.
 */
using System;

namespace Zalrania.XmlClient
{
    public class ApiException : Exception
    {
        public string Response { get; private set; }

        public ApiException(string message, string response)
            : base(message)
        {
            Response = response;
        }
    }
}
