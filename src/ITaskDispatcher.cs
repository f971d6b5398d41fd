/*
 * Queue that runs tasks under a parallel limit, with removal, suspension, edit mode and an
 * explicit request to re-check waiting tasks.
 */
using System.Collections.Generic;

namespace PriviZo.Framework
{
    public interface ITaskDispatcher
    {
        int MaxParallel { get; }
        string Name { get; }
        IList<ITask> Tasks { get; }
        ITask Put(ITask task);
        void Remove(ITask task);
        void BatchRomove(IList<ITask> dellist);
        void Suspend();
        void Resume();

        void BeginEdit();
        void EndEdit();

        void CheckNewTask();
    }
}
