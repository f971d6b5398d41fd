/*
 * Holds the list of task dispatchers, starting with the shared IODispatcher, and finds one by its
 * type.
 */
using System.Collections.Generic;

namespace PriviZo.Framework
{
    public class DispatcherManager
    {
        private IList<ITaskDispatcher> dispatchers;

        public DispatcherManager()
        {
            dispatchers = new List<ITaskDispatcher>();
            dispatchers.Add(IODispatcher.Instance);
        }

        public IList<ITaskDispatcher> Dispatchers
        {
            get { return dispatchers; }
        }

        /// <summary>
        /// Searches the list in order and returns the first dispatcher whose runtime type is T or
        /// derives from it, or null when none matches.
        /// </summary>
        public ITaskDispatcher GetDispatcher<T>() where T : ITaskDispatcher
        {
            foreach (ITaskDispatcher dispatcher in dispatchers)
            {
                if (dispatcher is T)
                    return dispatcher;
            }
            return null;
        }
    }
}
