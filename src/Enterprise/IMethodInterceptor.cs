/*
 * Declares an interceptor that is given the method, its arguments and the invocation that performs
 * the call.
 */
using System.Reflection;
using Enterprise.Common.Aop.Implementation;

namespace Enterprise.Common.Aop
{
  public interface IMethodInterceptor
  {
    object Invoke(MethodInfo methodInfo, object[] parameters, IMethodInvocation invocation);
  }
}
