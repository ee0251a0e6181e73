/*
 * Describes how an element is shown: toolbox pane, tree view name and menu path, display order,
 * and icon indexes at three sizes, keyed to the element by ElementGuid. Field equality through
 * Equals(object) and the operators covers all of these except ElementGuid.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoDisplayInfo
    {
        public String ElementGuid { get; set; }

        public String ToolBoxPaneName { get; set; }

        public String TreeviewName { get; set; }

        public String TreeviewMenuPath { get; set; }

        public Int32 DisplayOrder { get; set; }

        public Int32 IconIndexSmall { get; set; }

        public Int32 IconIndexMedium { get; set; }

        public Int32 IconIndexLarge { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            var p = obj as uxDtoDisplayInfo;

            if (ToolBoxPaneName != p.ToolBoxPaneName) return false;
            if (TreeviewName != p.TreeviewName) return false;
            if (TreeviewMenuPath != p.TreeviewMenuPath) return false;
            if (DisplayOrder != p.DisplayOrder) return false;
            if (IconIndexSmall != p.IconIndexSmall) return false;
            if (IconIndexMedium != p.IconIndexMedium) return false;
            if (IconIndexLarge != p.IconIndexLarge) return false;

            return true;
        }

        /// <summary>
        /// Overload resolution picks this method whenever the argument's static type is
        /// uxDtoDisplayInfo, so such a call tests reference identity rather than the field
        /// comparison above.
        /// </summary>
        public bool Equals(uxDtoDisplayInfo p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        /// <summary>
        /// Hash codes are per instance, so two objects that Equals(object) treats as equal may hash
        /// differently.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoDisplayInfo a, uxDtoDisplayInfo b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoDisplayInfo a, uxDtoDisplayInfo b)
        {
            return !object.Equals(a, b);
        }
    }
}
