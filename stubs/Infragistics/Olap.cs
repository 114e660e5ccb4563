// Stand-in for the pivot grid library: the data source base and the hierarchy descriptors.
using System.Collections.Generic;

namespace Infragistics.Olap
{
    public abstract class DataSourceBase
    {
        public static string GenerateInitialCube(string cubeName)
        {
            return cubeName;
        }

        public static string GenerateInitialItems(string uniqueName)
        {
            return uniqueName;
        }
    }

    public class HierarchyDescriptor
    {
        public HierarchyDescriptor(string hierarchyName)
        {
            HierarchyName = hierarchyName;
        }

        public string HierarchyName { get; }

        public string SourcePropertyName { get; set; }

        public List<HierarchyLevelDescriptor> LevelDescriptors { get; } = new List<HierarchyLevelDescriptor>();
    }

    public class HierarchyLevelDescriptor
    {
        public string LevelName { get; set; }

        public string LevelExpressionPath { get; set; }
    }
}
