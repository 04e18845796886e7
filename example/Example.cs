/*
 * Prints an intercepted call over the command-line arguments, with Caller serving as both context
 * and invocation.
 */
#:project ../src
using System;
using System.Threading.Tasks;
using Enterprise.Common.Aop.Implementation;
using Enterprise.Common.Threading;
using Ui.Common;

Console.WriteLine(new SynchronizationContextSendingMethodInterceptor(args, new Caller()).Invoke(null, null, new Caller()));

class Caller : ISynchronizationContext, IMethodInvocation
{
  /// <summary>
  /// Runs the action on a pool thread and waits for it to finish.
  /// </summary>
  public void Send(Action action) => Task.Run(action).Wait();
  /// <summary>
  /// A target of {"a","b"} yields "a b on thread N", where N is the running thread's id.
  /// </summary>
  public object Invoke(object target, object[] parameters) => $"{string.Join(" ", (string[])target)} on thread {Environment.CurrentManagedThreadId}";
}
