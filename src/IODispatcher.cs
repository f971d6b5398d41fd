/*
 * Process-wide dispatcher named IODispatcher that runs at most one task at a time; its single
 * instance is made on first use.
 */
namespace PriviZo.Framework
{
    class IODispatcher:TaskDispatcherBase
    {
        private IODispatcher():base("IODispatcher",1)
        {
        }
        public static IODispatcher Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test keeps two racing threads from both building it, since each
                // construction starts a worker thread.
                if (_instance == null)
                {
                    lock (syncObj)
                    {
                        if (_instance == null)
                        {
                            _instance = new IODispatcher();
                            
                        }
                    }
                }
                return _instance;
            }
        }

        private static readonly object syncObj = new object();
        private static IODispatcher _instance = null;
    }
}
