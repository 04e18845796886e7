/*
 * Checks that the interceptor makes its invocation inside Send; this class serves as both context
 * and invocation, with a flag marking Send.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System;
using Enterprise.Common.Aop.Implementation;
using Enterprise.Common.Threading;
using Ui.Common;
using Xunit;

public class SynchronizationContextSendingMethodInterceptorTests : ISynchronizationContext, IMethodInvocation
{
  /// <summary>
  /// Set only while Send's action runs.
  /// </summary>
  private bool _sending;

  void ISynchronizationContext.Send(Action action)
  {
    _sending = true;
    action();
    _sending = false;
  }

  /// <summary>
  /// Tuples compare by value, so one Equals checks the target, the parameters array's identity and
  /// the flag.
  /// </summary>
  object IMethodInvocation.Invoke(object target, object[] parameters) => (target, parameters, _sending);

  [Fact]
  public void InvokeRunsTheCallInsideSend()
  {
    var wrappedObject = new object();
    object[] parameters = { };
    Assert.True(Equals((wrappedObject, parameters, true), new SynchronizationContextSendingMethodInterceptor(wrappedObject, this).Invoke(null, parameters, this)));
  }
}
