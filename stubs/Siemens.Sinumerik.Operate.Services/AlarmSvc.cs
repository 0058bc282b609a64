// Stand-in for SINUMERIK Operate (see README): the alarm service. The NC's active alarms are set by RaiseAlarms
// (what the NC and the PLC would raise); every subscriber is called back with them.
using System;
using System.Collections.Generic;

namespace Siemens.Sinumerik.Operate.Services
{
    public class Alarm
    {
        public int Id { get; set; }
        public int Instance { get; set; }
        public string Message { get; set; }
        public DateTime TimeStamp { get; set; }
        public string[] Parameters { get; set; }
    }

    public class AlarmSvc : IDisposable
    {
        private static readonly List<AlarmSvc> services = new List<AlarmSvc>();
        private static Alarm[] active = new Alarm[0];
        private readonly List<Action<Guid, Alarm[]>> callbacks = new List<Action<Guid, Alarm[]>>();
        private readonly Guid guid = Guid.NewGuid();

        public AlarmSvc(string language)
        {
            lock (services) services.Add(this);
        }

        public Guid Subscribe(Action<Guid, Alarm[]> callback)
        {
            callbacks.Add(callback);
            callback(guid, active);
            return guid;
        }

        public void UnSubscribe(Action<Guid, Alarm[]> callback)
        {
            callbacks.RemoveAll(x => x.Equals(callback));
        }

        public void Dispose()
        {
            callbacks.Clear();
            lock (services) services.Remove(this);
        }

        /// <summary>
        /// The alarms now active on the NC (none: all are gone)
        /// </summary>
        public static void RaiseAlarms(params Alarm[] alarms)
        {
            AlarmSvc[] current;
            lock (services)
            {
                active = alarms;
                current = services.ToArray();
            }
            foreach (AlarmSvc service in current)
                foreach (Action<Guid, Alarm[]> callback in service.callbacks.ToArray())
                    callback(service.guid, alarms);
        }
    }
}
