/*
 * Plain data holders for field descriptions. FieldsConfiguration describes one field: its name,
 * type, category and subcategory, read-only and required flags, optional select values and integer
 * bounds. The family, shank and edge classes each group lists of these descriptions.
 */
using System;
using System.Collections.Generic;

namespace WeltaVik.Models
{
    public class FieldsConfiguration
    {
        public string Name;
        public string Type;
        public string Category;
        public string SubCategory;
        public bool ReadOnly;
        public bool IsNeeded;
        public Dictionary<int, string> SelectValues;
        public int MinValue;
        public int MaxValue;

        /// <summary>
        /// These assignments only repeat the field defaults. SelectValues, the strings and MaxValue
        /// stay null or 0 until a caller sets them, so a new instance has no upper bound beyond 0.
        /// </summary>
        public FieldsConfiguration()
        {
            ReadOnly = false;
            IsNeeded = false;
            MinValue = 0;
        }
    }
    public class FamiliesConfiguration
    {
        public List<FieldsConfiguration> FamilyConfiguration;
        public List<FieldsConfiguration> FamilyReadOnlyConfiguration;
        public List<FieldsConfiguration> ToolsConfiguration;
    }
    public class ShanksConfiguration
    {
        public List<FieldsConfiguration> ShankConfiguration;
        public List<FieldsConfiguration> ToolsConfiguration;
    }
    public class EdgesConfiguration
    {
        public List<FieldsConfiguration> EdgeConfiguration;
        public Dictionary<int, List<string>> EdgesAdditionalParamsConfiguration;
    }
}
