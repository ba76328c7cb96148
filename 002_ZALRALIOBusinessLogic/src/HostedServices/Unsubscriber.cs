using System;
using System.Collections.Generic;

namespace ZALRALIO.BusinessLogic.HostedServices
{
    /// <summary>
    /// The type parameter shares the name UnitInfo but is generic here and stands for any type.
    /// </summary>
    internal class Unsubscriber<UnitInfo> : IDisposable
    {
        private readonly List<IObserver<UnitInfo>> observers;
        private readonly IObserver<UnitInfo> observer;

        internal Unsubscriber(List<IObserver<UnitInfo>> observers, IObserver<UnitInfo> observer)
        {
            this.observers = observers;
            this.observer = observer;
        }

        public void Dispose()
        {
            // Disposing more than once does nothing after the first removal.
            if (observers.Contains(observer))
                observers.Remove(observer);
        }
    }
}
