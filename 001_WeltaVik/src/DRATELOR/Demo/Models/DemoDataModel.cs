/*
 * A family record holds an id, a name and a list of DemoChildTool entries.
 */
using System.Collections.Generic;

namespace DRATELOR.Demo.Models
{
    public class DemoFamilyModel
    {
        public int Id;
        public string Name;
        /// <summary>
        /// This list is not initialised here, so it stays null until a caller assigns one.
        /// </summary>
        public List<DemoChildTool> ChildTools;
    }

    public class DemoChildTool
    {
        public int Id;
        public int Type;
        public int ChildId;
    }
}
