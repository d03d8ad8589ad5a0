/*
 * Keeps a program to one running copy using named Windows mutexes built from one base name. One
 * copy of the name has the Global\ prefix and is visible across sessions; the other has no prefix
 * and stays within the current session. Each Try method returns true again once its own mutex is
 * held, and keeps that handle until Dispose closes both.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace DorreVia.Model
{
    public class MultipleActivatePreventer : IDisposable
    {
        private readonly string _mutexName;
        private Mutex _mutex = null;
        private Mutex _globalMutex = null;

        public MultipleActivatePreventer(string mutexName)
        {
            _mutexName = mutexName;
        }

        /// <summary>
        /// Succeeds only if the session mutex is acquired within 1 ms; after a failed try the
        /// handle is closed, so nothing is kept.
        /// </summary>
        public bool TryUserLock()
        {
            if (_mutex != null)
            {
                return true;
            }
            // Strips the prefix so the name falls in the session-local namespace, e.g. Global\X
            // becomes X.
            var mutexName = _mutexName.StartsWith(@"Global\") ? _mutexName.Replace(@"Global\", "") : _mutexName;
            var mutex = new Mutex(false, mutexName);
            bool result = false;

            try
            {
                result = mutex.WaitOne(1, false);

                return result;
            }
            finally
            {
                if (result)
                {
                    _mutex = mutex;
                }
                else
                {
                    mutex.Dispose();
                    mutex = null;
                }
            }
        }

        /// <summary>
        /// All users lock
        /// </summary>
        public bool TryGlobalLock()
        {
            if (_globalMutex != null)
            {
                return true;
            }
            // Here success means this call created the mutex: it is never waited on, and the claim
            // lasts while the handle stays open.
            var mutexName = _mutexName.StartsWith(@"Global\") ? _mutexName : @"Global\" + _mutexName;

            var security = new MutexSecurity();
            // Grants Everyone full control so processes of any account can open the same mutex and
            // see that it exists.
            var rule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
            security.AddAccessRule(rule);

            bool createNew = false;
            var mutex = new Mutex(false, mutexName, out createNew, security);
            if (createNew)
            {
                _globalMutex = mutex;
            }
            else
            {
                mutex.Dispose();
            }

            return createNew;
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Both paths close the held handles, and the flag turns repeat calls into no-ops.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                _mutex?.Dispose();
                _mutex = null;
                _globalMutex?.Dispose();
                _globalMutex = null;

                disposedValue = true;
            }
        }

        ~MultipleActivatePreventer()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
