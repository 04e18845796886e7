/*
 * Declares a call that runs against a target object with arguments and returns its result.
 */
namespace Enterprise.Common.Aop.Implementation
{
  public interface IMethodInvocation
  {
    object Invoke(object target, object[] parameters);
  }
}
