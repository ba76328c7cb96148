/*
 * Adds Update(Action<T>) to IOptionsSnapshot; T must be a class with a parameterless constructor.
 */
using System;
using Microsoft.Extensions.Options;

namespace ZALRALIO.Core.HostedServices.Interfaces
{
    public interface IWriteOptionsService<out T> : IOptionsSnapshot<T> where T : class, new()
    {
        void Update(Action<T> applyChanges);
    }
}
