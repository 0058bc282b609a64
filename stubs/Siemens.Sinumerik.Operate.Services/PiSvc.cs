// Stand-in for SINUMERIK Operate (see README): the PI service, starting the NC's program instances Nc_Siemens calls:
// tools and edges created and deleted, tools moved between magazine places (ToolFile), programs selected.
using System;
using System.Linq;

namespace Siemens.Sinumerik.Operate.Services
{
    public class PiSvc
    {
        private readonly string[] args;

        /// <summary>
        /// args: "/NC", the unit ("401", or 200 + channel), the parameters, the PI program name last
        /// </summary>
        public PiSvc(params string[] args)
        {
            this.args = args;
        }

        public void Start()
        {
            int[] numbers = args.Skip(2).Take(args.Length - 3).Select(x => int.TryParse(x, out int n) ? n : 0).ToArray();
            switch (args.Last())
            {
                case "_N_TMCRTO":
                    ToolMngmntSvc.Notify(ToolMngmntSvc.ToolAction.TOOLACTION_CREATE, ToolFile.CreateTool(args[2].Trim(), numbers[1]));
                    break;
                case "_N_DELETO":
                    ToolFile.DeleteTool(numbers[0]);
                    ToolMngmntSvc.Notify(ToolMngmntSvc.ToolAction.TOOLACTION_DELETE, numbers[0]);
                    break;
                case "_N_CRCEDN":
                    ToolFile.CreateEdge(numbers[0], numbers[1]);
                    ToolMngmntSvc.Notify(ToolMngmntSvc.ToolAction.TOOLACTION_SAVE, numbers[0]);
                    break;
                case "_N_DELECE":
                    ToolFile.DeleteEdge(numbers[0], numbers[1]);
                    ToolMngmntSvc.Notify(ToolMngmntSvc.ToolAction.TOOLACTION_SAVE, numbers[0]);
                    break;
                case "_N_TMMVTL":
                    // tool, source place, source magazine, target place, target magazine
                    int tool = ToolFile.MoveTool(numbers[0], numbers[1], numbers[2], numbers[3], numbers[4]);
                    ToolMngmntSvc.Notify(ToolMngmntSvc.ToolAction.TOOLACTION_RELOCATE, tool);
                    break;
                case "_N_SELECT":
                    Nck.SelectProgram(int.Parse(args[1]) - 200, args[2], args[2], "");
                    break;
                default:
                    throw new ArgumentException(args.Last() + ": no such PI service");
            }
            Nck.Changed();
        }
    }
}
