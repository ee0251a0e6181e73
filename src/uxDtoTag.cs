/*
 * Attaches one name-value tag to an element, whose ElementGuid the uxDtoElement string constructor
 * fills in.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoTag
    {
        public String ElementGuid { get; set; }

        public String Name { get; set; }

        public String Value { get; set; }

        /// <summary>
        /// Returns only ElementGuid, which is null for a tag whose ElementGuid was never set.
        /// </summary>
        public override string ToString()
        {
            return ElementGuid;
        }

        /// <summary>
        /// Name and Value decide equality and ElementGuid is ignored, so tags on different elements
        /// with the same name and value are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            var p = obj as uxDtoTag;

            if (Name != p.Name) return false;
            if (Value != p.Value) return false;

            return true;
        }

        public bool Equals(uxDtoTag p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoTag a, uxDtoTag b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoTag a, uxDtoTag b)
        {
            return !object.Equals(a, b);
        }
    }
}
