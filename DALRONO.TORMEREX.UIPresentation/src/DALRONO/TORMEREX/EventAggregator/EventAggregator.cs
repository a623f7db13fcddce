/*
 * Declares publish/subscribe contracts: an aggregator with Subscribe and a generic Publish, and
 * ISubscriber<T> with OnEvent for events of type T.
 */
using System.Collections.Concurrent;

namespace DALRONO.TORMEREX.EventAggregator
{
    public interface IEventAggregator
    {
        void Subscribe(object subscriber);
        void Publish<TEvent>(TEvent eventToPublish);
    }

    public interface ISubscriber<T>
    {
        void OnEvent(T e);
    }
}
