// Stand-in for SINUMERIK Operate (see README): the data service, reading and writing the variables of the NC kept
// by Nck, and calling its subscribers back with the values they read whenever a write changes them.
using System;
using System.Collections.Generic;

namespace Siemens.Sinumerik.Operate.Services
{
    public class DataSvc : IDisposable
    {
        private readonly List<Nck.Subscription> subscriptions = new List<Nck.Subscription>();

        public SlPriority PriorityFlag { get; set; }
        public uint Timeout { get; set; }

        public void Read(Item item)
        {
            item.Value = Nck.Read(item.Path);
        }

        public void Read(Item[] items)
        {
            foreach (Item item in items)
                Read(item);
        }

        public void Write(Item item)
        {
            Write(new[] { item });
        }

        public void Write(Item[] items)
        {
            Nck.Write(items);
        }

        public Guid Subscribe(Action<Guid, Item, DataSvcStatus> callback, Item item)
        {
            return Subscribe((Delegate)callback, new[] { item });
        }

        public Guid Subscribe(Action<Guid, Item[], DataSvcStatus[]> callback, params Item[] items)
        {
            return Subscribe((Delegate)callback, items);
        }

        public void UnSubscribe(Action<Guid, Item, DataSvcStatus> callback)
        {
            UnSubscribe((Delegate)callback);
        }

        public void UnSubscribe(Action<Guid, Item[], DataSvcStatus[]> callback)
        {
            UnSubscribe((Delegate)callback);
        }

        public void Dispose()
        {
            foreach (Nck.Subscription subscription in subscriptions.ToArray())
                UnSubscribe(subscription.Callback);
        }

        private Guid Subscribe(Delegate callback, Item[] items)
        {
            Nck.Subscription subscription = new Nck.Subscription(callback, items);
            subscriptions.Add(subscription);
            Nck.Add(subscription);
            return subscription.Guid;
        }

        private void UnSubscribe(Delegate callback)
        {
            foreach (Nck.Subscription subscription in subscriptions.FindAll(x => x.Callback.Equals(callback)))
            {
                subscriptions.Remove(subscription);
                Nck.Remove(subscription);
            }
        }
    }
}
