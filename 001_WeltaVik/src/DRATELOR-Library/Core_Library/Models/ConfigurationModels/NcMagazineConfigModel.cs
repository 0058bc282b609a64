/*
 * Holds one NC magazine's byte id, its magazine type and its maximum position count.
 */
using static WeltaVik.Models.DataStructures;
using System;

namespace WeltaVik.Models
{
    public class NcMagazineConfigModel
    {
        public byte Id;
        public NC_MAGAZINE_TYPE Type;
        public int MaxPositions;
    }
}
