/*
 * Collects EventHandler delegates on a stack held by one static instance and runs them when the
 * app domain unloads or the process exits. The static constructor creates that instance, and its
 * constructor subscribes one method to both DomainUnload and ProcessExit. AddHandler and the
 * unload pass take the same lock, so nothing is pushed while the handlers run. A serializable
 * exception type with a default and a serialization constructor is declared alongside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace c
{
  internal class ModuleUninitializer : Stack
  {
    static object @lock = new object();
    internal static ModuleUninitializer _ModuleUninitializer;
    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      // Monitor.Enter sets lockTaken only once the lock is held, so finally releases it only in
      // that case.
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        // Prepares the handler ahead of time so the unload pass can call it inside a constrained
        // region.
        RuntimeHelpers.PrepareDelegate(handler);
        Push(handler);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }

   [SecurityCritical]
    static ModuleUninitializer()
    {
      _ModuleUninitializer = new ModuleUninitializer();
    }

    [SecuritySafeCritical]
    ModuleUninitializer()
    {
      EventHandler OnProcessExit = SingletonDomainUnload;
      System.AppDomain.CurrentDomain.DomainUnload += OnProcessExit;
      System.AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
    }

    [PrePrepareMethod]
    [SecurityCritical]
    void SingletonDomainUnload(object source, EventArgs arguments)
    {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        // A Stack enumerates newest first, so handlers run in reverse order of adding and stay on
        // the stack afterward.
        foreach(EventHandler eh in this)
        {
          eh(source, arguments);
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }
  }

  [Serializable]
  internal class OpenMPWithMultipleAppdomainsException : Exception
  {
    protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public OpenMPWithMultipleAppdomainsException()
    {
    }
  }
}
