/*
 * Registry that maps each Catagory to the resource store registered for it.
 */
using System.Collections.Generic;

namespace PriviZo.Framework
{
    public interface IDownloadedResourceContainer
    {
        void RegisterManager(Catagory catagory, IDownloadedResource manager);

        IDownloadedResource GetResource(Catagory catagory);

        Dictionary<Catagory, IDownloadedResource> Resources { get;}
    }
}
