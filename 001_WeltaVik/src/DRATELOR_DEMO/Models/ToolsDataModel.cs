/*
 * Plain data holder for one tool record: public fields with no behaviour, covering integer
 * identifiers and codes, sizes, rotation, boolean status flags and per-edge numeric values.
 */
using System.Collections.Generic;

namespace DRATELOR.Demo.Models
{
    public class ToolsDataModel
    {
        public int Id;
        public int MagazineId;
        public string FamilyName;
        public int ChildId;
        public int MagazinePositionType;
        public int ToolType;
        public int LeftSize;
        public int RightSize;
        public int Rotation;
        public bool Cooling1;
        public bool Cooling2;
        public bool IsActive;
        public bool FixedPlace;
        public bool IsInhibited;
        public bool IsMeasured;
        public bool ChangeTool;
        public bool IsInUse;
        public bool PreAlarm;
        public int ShanksId;
        /// <summary>
        /// Each list entry maps string keys to double values; the field starts null, so callers
        /// must assign a list before adding entries.
        /// </summary>
        public List<Dictionary<string, double>> EdgesData;
    }
}
