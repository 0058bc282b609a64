// Stand-in for SINUMERIK Operate (see README): the tool management service, calling its subscribers back when the
// NC creates, deletes, changes or moves a tool (PiSvc programs, writes of /Tool/ data).
using System;
using System.Collections.Generic;

namespace Siemens.Sinumerik.Operate.Services
{
    public class ToolMngmntSvc : IDisposable
    {
        private static readonly List<ToolMngmntSvc> services = new List<ToolMngmntSvc>();
        private readonly List<Action<Guid, ToolInfo[]>> callbacks = new List<Action<Guid, ToolInfo[]>>();
        private readonly Guid guid = Guid.NewGuid();

        public enum ToolAction
        {
            TOOLACTION_CREATE,
            TOOLACTION_DELETE,
            TOOLACTION_SAVE,
            TOOLACTION_RELOCATE,
            ADD = TOOLACTION_CREATE,
            DELETE = TOOLACTION_DELETE,
            MODIFY = TOOLACTION_SAVE,
            REASSIGN = TOOLACTION_RELOCATE
        }

        public struct ToolInfo
        {
            public ToolAction action;
            public int tNo;
        }

        public ToolMngmntSvc(int toArea)
        {
            lock (services) services.Add(this);
        }

        public Guid Subscribe(Action<Guid, ToolInfo[]> callback)
        {
            callbacks.Add(callback);
            return guid;
        }

        public void UnSubscribe(Action<Guid, ToolInfo[]> callback)
        {
            callbacks.RemoveAll(x => x.Equals(callback));
        }

        public void Dispose()
        {
            callbacks.Clear();
            lock (services) services.Remove(this);
        }

        internal static void Notify(ToolAction action, int tNo)
        {
            ToolMngmntSvc[] current;
            lock (services) current = services.ToArray();
            foreach (ToolMngmntSvc service in current)
                foreach (Action<Guid, ToolInfo[]> callback in service.callbacks.ToArray())
                    callback(service.guid, new[] { new ToolInfo { action = action, tNo = tNo } });
        }
    }
}
