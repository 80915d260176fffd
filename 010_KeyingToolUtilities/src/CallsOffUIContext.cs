using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Under Mono, makes each web service call without the calling thread's synchronization context.
    /// Mono's HTTP client can post the reply of a call made on the UI thread back to that thread,
    /// which waits in the call, so the call stalls until it times out. The context is put back with
    /// the reply; where the call fails, the next control made on the thread installs a new one.
    /// Mono makes asynchronous calls on a pool thread, which has no context to take.
    /// </summary>
    public class CallsOffUIContext : IEndpointBehavior, IClientMessageInspector
    {
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            if (Type.GetType("Mono.Runtime") != null)
                clientRuntime.MessageInspectors.Add(this);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            return context;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            SynchronizationContext.SetSynchronizationContext((SynchronizationContext)correlationState);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }
}
