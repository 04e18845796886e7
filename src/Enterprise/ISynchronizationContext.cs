/*
 * Declares a context whose Send receives an action to run.
 */
using System;

namespace Enterprise.Common.Threading
{
  public interface ISynchronizationContext
  {
    void Send(Action action);
  }
}
