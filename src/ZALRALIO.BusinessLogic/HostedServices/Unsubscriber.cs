using System;
using System.Collections.Generic;

namespace ZALRALIO.BusinessLogic.HostedServices
{
    /// <summary>
    /// Handed to a subscriber so that disposing it takes its observer off the list again.
    /// </summary>
    internal class Unsubscriber<T> : IDisposable
    {
        private readonly List<IObserver<T>> observers;
        private readonly IObserver<T> observer;

        internal Unsubscriber(List<IObserver<T>> observers, IObserver<T> observer)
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
