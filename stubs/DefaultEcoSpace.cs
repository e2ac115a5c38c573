// Stand-in for the ECO/MDriven framework: an in-memory admin object space and the services it serves.
// It has no database or server behind it: its objects live in memory for the life of the space, and a
// caller that plays the server reports a server restart through IPersistenceService.LatestServerRestartDiscovered.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.ObjectImplementation;
using Eco.ObjectRepresentation;
using Eco.Services;

namespace Eco.Handles
{
    public class DefaultEcoSpace : IEcoServiceProvider, IInternalObjectContentFactory, IExtentService, IPersistenceService
    {
        private readonly List<object> objects = new List<object>();
        private bool active;

        public bool AllowDeactivateDirty { get; set; }

        // Nothing here is ever saved, so a space that holds objects is dirty.
        public bool Active
        {
            get { return active; }
            set
            {
                if (!value && objects.Count > 0 && !AllowDeactivateDirty)
                    throw new InvalidOperationException("The space has unsaved objects; set AllowDeactivateDirty to deactivate it");
                active = value;
            }
        }

        public DateTime LatestServerRestartDiscovered { get; set; } = DateTime.MinValue;

        public T GetEcoService<T>()
        {
            return this is T service ? service : default(T);
        }

        /// <summary>
        /// Refresh does nothing in this stub, while ECO's persistence service fetches changes made
        /// by other clients.
        /// </summary>
        public void Refresh(bool blocking)
        {
        }

        public IEnumerable<T> AllInstances<T>()
        {
            return objects.OfType<T>().ToList();
        }

        public void CreateContent(ILoopBack2 loopBack)
        {
            loopBack.SetContent(new ObjectContent(loopBack));
            objects.Add(loopBack);
        }

        public void CreateContentFailed(IContent content, ILoopBack2 loopBack)
        {
            objects.Remove(loopBack);
        }
    }
}

namespace Eco.Services
{
    public interface IPersistenceService
    {
        DateTime LatestServerRestartDiscovered { get; set; }
        void Refresh(bool blocking);
    }

    public interface IExtentService
    {
        IEnumerable<T> AllInstances<T>();
    }

    public static class EcoServiceHelper
    {
        public static T GetEcoService<T>(IEcoServiceProvider serviceProvider)
        {
            return serviceProvider.GetEcoService<T>();
        }
    }
}
