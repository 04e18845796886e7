/*
 * Forwards each intercepted call to the wrapped object from inside the synchronization context's
 * Send, then returns the call's result to the caller.
 */
using System.Reflection;
using Enterprise.Common.Aop;
using Enterprise.Common.Aop.Implementation;
using Enterprise.Common.Threading;

namespace Ui.Common
{
  public class SynchronizationContextSendingMethodInterceptor : IMethodInterceptor
  {
    private readonly object _wrappedObject;
    private readonly ISynchronizationContext _synchronizationContext;
    public SynchronizationContextSendingMethodInterceptor(object wrappedObject, ISynchronizationContext synchronizationContext)
    {
      _wrappedObject = wrappedObject;
      _synchronizationContext = synchronizationContext;
    }

    public object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation)
    {
      object result = null;
      // The lambda writes into the captured local, so the return value is null unless Send runs
      // the delegate before returning.
      _synchronizationContext.Send(() => { result = invocation.Invoke(_wrappedObject, parameters); });
      return result;
    }
  }
}
