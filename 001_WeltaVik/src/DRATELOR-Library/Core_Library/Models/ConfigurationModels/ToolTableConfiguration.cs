/*
 * Gathers a tool table's size limits, its option flags, the list of Siemens magazines and the
 * field configurations for tools, families, shanks, magazine positions and edges into one object.
 * The class has no constructor, so every list and nested configuration is null until assigned.
 */
using System.Collections.Generic;

namespace WeltaVik.Models
{
    public class ToolTableConfiguration
    {
        public int MaxTools;
        public int MaxEdgesPerTools;
        public int MaxToolsPerFamily;
        public int MaxMultitools;
        public int MaxToolsPerMultitools;
        public int MaxOffsets;

        public bool MultitoolOptionActive;
        public bool FamilyOptionActive;
        public bool SelfAdaptivePathOptionActive;
        public bool MagPositionOptionActive;
        public bool OffsetOptionActive;
        public bool RadiusMetricType;
        public bool LifeOption;
        public bool SiemensBallufOption;

        /// <summary>
        /// The list holds SiemensMagazineConfigModel entries, not NcMagazineConfigModel.
        /// </summary>
        public List<SiemensMagazineConfigModel> Magazines;
        public List<FieldsConfiguration> ToolsConfiguration;
        public FamiliesConfiguration FamiliesConfiguration;
        public ShanksConfiguration ShanksConfiguration;
        public List<FieldsConfiguration> MagazinePosConfiguration;
        public EdgesConfiguration EdgesConfiguration;
    }
}
