// Stand-in for the pivot grid library: a data source over a flat list of items, which lays out
// the members of its axes and computes no cell values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Olap.FlatData
{
    public class FlatDataSource : DataSourceBase
    {
        public IEnumerable ItemsSource { get; set; }

        public string Cube { get; set; }

        public string Rows { get; set; }

        public string Columns { get; set; }

        public string Measures { get; set; }

        public List<HierarchyDescriptor> HierarchyDescriptors { get; } = new List<HierarchyDescriptor>();

        /// <summary>
        /// The members of the axis "[P].[H]", each followed by the members under it, in first-seen
        /// order. The hierarchy H on property P gives the levels; where none is defined, they are
        /// "All" and one level read from P itself.
        /// </summary>
        public List<Member> GetMembers(string uniqueName)
        {
            string[] names = uniqueName.Trim('[', ']').Split(new[] { "].[" }, StringSplitOptions.None);
            HierarchyDescriptor hierarchy = HierarchyDescriptors.FirstOrDefault(
                h => h.SourcePropertyName == names[0] && h.HierarchyName == names[1]);
            List<HierarchyLevelDescriptor> levels = hierarchy != null ? hierarchy.LevelDescriptors : new List<HierarchyLevelDescriptor>
            {
                new HierarchyLevelDescriptor { LevelName = "All" },
                new HierarchyLevelDescriptor { LevelName = names[0], LevelExpressionPath = names[0] }
            };

            var root = new Member(null);
            foreach (object item in ItemsSource)
            {
                Member parent = root;
                foreach (HierarchyLevelDescriptor level in levels)
                {
                    string name = level.LevelExpressionPath == null ? level.LevelName : ReadPath(item, level.LevelExpressionPath);
                    Member member = parent.Children.FirstOrDefault(m => m.Name == name);
                    if (member == null)
                    {
                        member = new Member(name);
                        parent.Children.Add(member);
                    }
                    parent = member;
                }
            }

            var members = new List<Member>();
            AddWithChildren(root.Children, members);
            return members;
        }

        private static void AddWithChildren(List<Member> children, List<Member> members)
        {
            foreach (Member member in children)
            {
                members.Add(member);
                AddWithChildren(member.Children, members);
            }
        }

        // Reads a dotted property path such as "Product_Internal.Price" from the item, as text.
        private static string ReadPath(object item, string path)
        {
            object value = item;
            foreach (string property in path.Split('.'))
            {
                value = value.GetType().GetProperty(property).GetValue(value, null);
            }
            return Convert.ToString(value);
        }
    }

    public class Member
    {
        public Member(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<Member> Children { get; } = new List<Member>();
    }
}
