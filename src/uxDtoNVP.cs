/*
 * Stores one name-value setting for an element; uxDtoElement keeps these in NVPs and looks them up
 * by Name.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoNVP
    {
        public String ElementGuid { get; set; }

        public String Name { get; set; }

        public String Value { get; set; }

        /// <summary>
        /// Name and Value decide equality and ElementGuid is ignored. This is what lets
        /// List.Contains and Remove in AddNvp match a pair with the same name and value.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            var p = obj as uxDtoNVP;

            if (Name != p.Name) return false;
            if (Value != p.Value) return false;

            return true;
        }

        public bool Equals(uxDtoNVP p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoNVP a, uxDtoNVP b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoNVP a, uxDtoNVP b)
        {
            return !object.Equals(a, b);
        }
    }
}
