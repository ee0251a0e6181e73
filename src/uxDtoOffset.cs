/*
 * Holds an element's offset settings: action, value, point, an enabled flag and the owning
 * ElementGuid.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoOffset
    {
        public String Action { get; set; }

        public String OffsetValue { get; set; }

        public String Point { get; set; }

        public Boolean bOffsetEnabled { get; set; }

        public String ElementGuid { get; set; }

        /// <summary>
        /// Any non-null instance of the same runtime type is equal, whatever its fields hold, so
        /// uxDtoVariable compares the four offset fields itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;
            return true;
        }

        public bool Equals(uxDtoOffset p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        /// <summary>
        /// Hash codes come from object identity.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoOffset a, uxDtoOffset b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoOffset a, uxDtoOffset b)
        {
            return !object.Equals(a, b);
        }

    }
}
