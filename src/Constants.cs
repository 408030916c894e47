/*
 * Fixed string values: captions for the insert, update, where-clause and root tree nodes, plus a
 * settings file name.
 */
namespace SPGenerator.Common
{
    public class Constants
    {
        public const string insertTreeNodeText = "Insert Fields";
        public const string updateTreeNodeText = "Update Fields";
        public const string whereConditionTreeNodeText = "Where Caluse Fields";
        public const string rootTreeNodeText ="SqlTables";
        public const string settingTempFileName = "SPGenerator_Settings.txt";
    }
}
