// Stand-in for the outside library Fenlalio.CommonLibrary, which is not to be had here: only what the
// public service calls of it.
namespace Fenlalio.CommonLibrary.Message
{
    public abstract class RequestMessage
    {
    }

    public abstract class ResponseMessage
    {
    }
}

namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using Fenlalio.CommonLibrary.Message;

    public abstract class ServiceImplementationBase
    {
        /// <summary>
        /// Calls the implementation with the request and returns its result.
        /// </summary>
        protected TResponse Execute<TRequest, TResponse>( TRequest request, Func<TRequest, TResponse> implementation )
            where TRequest : RequestMessage
            where TResponse : ResponseMessage
        {
            return implementation( request );
        }
    }
}
