/*
 * Describes one Siemens magazine: a short id, its type, name and position count, a loading flag
 * with its load position, and an assisted-tooling flag.
 */
using static WeltaVik.Models.DataStructures;
using System;

namespace WeltaVik.Models
{
    public class SiemensMagazineConfigModel
    {
        public short Id;
        public SIEMENS_MAGAZINE_TYPE Type;
        public int MaxPositions;
        public string Name;
        public bool LoadingIsActive;
        public int LoadPosition;
        public bool AssistedToolingIsActive;
    }
}
