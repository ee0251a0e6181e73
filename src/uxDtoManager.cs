/*
 * Links an element, by ElementGuid and an optional Element reference, to a manager kind named in
 * ManagerTypeType.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoManager
    {
        public String ElementGuid { get; set; }

        public String ManagerTypeType { get; set; }

        public uxDtoElement Element { get; set; }

        /// <summary>
        /// Only ManagerTypeType is compared, so two managers pointing at different elements still
        /// count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            var p = obj as uxDtoManager;
            if (ManagerTypeType != p.ManagerTypeType) return false;

            return true;
        }

        /// <summary>
        /// Binds for a uxDtoManager-typed argument and tests reference identity instead.
        /// </summary>
        public bool Equals(uxDtoManager p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoManager a, uxDtoManager b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoManager a, uxDtoManager b)
        {
            return !object.Equals(a, b);
        }
    }
}
