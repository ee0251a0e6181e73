/*
 * Records one dependency of an element, described by DependencyGuid, Type, Name and Data, with
 * ElementGuid pointing at the owning element. Equals(object) and the operators compare those four
 * fields and ignore ElementGuid, while the typed Equals overload and GetHashCode use object
 * identity.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoDependency
    {
        public String ElementGuid { get; set; }

        public String DependencyGuid { get; set; }

        public String Type { get; set; }

        public String Name { get; set; }

        public String Data { get; set; }


        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            var p = obj as uxDtoDependency;
            if (DependencyGuid != p.DependencyGuid) return false;
            if (Type != p.Type) return false;
            if (Name != p.Name) return false;
            if (Data != p.Data) return false;

            return true;
        }

        public bool Equals(uxDtoDependency p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// object.Equals(a, b) returns true for two nulls and false when only one is null.
        /// Otherwise it defers to a.Equals((object)b), which is the field comparison.
        /// </summary>
        public static bool operator ==(uxDtoDependency a, uxDtoDependency b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoDependency a, uxDtoDependency b)
        {
            return !object.Equals(a, b);
        }
    }
}
