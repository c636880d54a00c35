/*
 * Contract for a task component that is configured with a completion callback and creates or
 * destroys tasks.
 */
using System;

namespace PlatformExtension
{
    public interface IPlatformTaskComponent
    {
        void Configure(Guid componentId, ConfigureCompleteDelegate callback);

        void CreateTask(Guid componentId);

        void DestroyTask();
    }
}
