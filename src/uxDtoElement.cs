/*
 * Models an element as a set of descriptive strings plus child collections of dependencies,
 * display info, messages, name-value pairs, managers and conditions, with one Offset and one Tag.
 * The string constructor assigns the element's GUID and copies it into Offset and Tag, and AddNvp
 * stamps it onto new pairs. GetNvp, GetNvpValue and AddNvp treat NVPs as a store keyed by Name.
 * Equals(object) compares the scalars, Offset, Tag and each collection in order, leaving out
 * ElementGuid and DeleteFromModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UxDto
{
    [Serializable]
    public class uxDtoElement
    {
        /// <summary>
        /// Sets nothing beyond the property initializers. The collections, Offset, Tag,
        /// ElementGuid, Version and Author stay null, TimeStamp is null and DeleteFromModel is
        /// false.
        /// </summary>
        public uxDtoElement(Boolean empty)
        {
        }

        /// <summary>
        /// A call with no argument binds here, since the other constructor needs one. An empty or
        /// null guid yields a fresh GUID, so new uxDtoElement() gets a new identity while new
        /// uxDtoElement("abc") keeps "abc".
        /// </summary>
        public uxDtoElement(String guid = "")
        {
            if (String.IsNullOrEmpty(guid))
                guid = Guid.NewGuid().ToString();

            Version = "1.0";

            Offset = new uxDtoOffset();
            Tag = new uxDtoTag();
            Dependencies = new List<uxDtoDependency>();
            DisplayInfoes = new List<uxDtoDisplayInfo>();
            Messages = new List<uxDtoMessage>();
            NVPs = new List<uxDtoNVP>();
            Managers = new List<uxDtoManager>();
            Conditions = new List<uxDtoCondition>();

            ElementGuid = guid;
            Offset.ElementGuid = guid;
            Tag.ElementGuid = guid;
            Author = "user";
        }

        public String ElementGuid { get; set; }

        public Boolean bReadOnly { get; set; }

        public String Comment { get; set; }

        public String TimeStamp { get; set; } = null;

        public Boolean bAllowClone { get; set; }

        public String Type { get; set; }

        public String ToolTip { get; set; }

        public String Author { get; set; }

        public String Name { get; set; }

        public String SystemName { get; set; }

        public String SystemGuid { get; set; }

        public String Version { get; set; }

        public String HelpTopic { get; set; }

        public String Platform { get; set; }


        public ICollection<uxDtoDependency> Dependencies { get; set; }

        public ICollection<uxDtoDisplayInfo> DisplayInfoes { get; set; }

        public ICollection<uxDtoMessage> Messages { get; set; }

        public ICollection<uxDtoNVP> NVPs { get; set; }

        public uxDtoOffset Offset { get; set; }

        public uxDtoTag Tag { get; set; }

        public ICollection<uxDtoManager> Managers { get; set; }

        public ICollection<uxDtoCondition> Conditions { get; set; }

        public Boolean DeleteFromModel { get; set; } = false;

        public override string ToString()
        {
            return Name + "  :  " + ElementGuid;
        }

        /// <summary>
        /// Name matching uses string ==, which is ordinal and case-sensitive. With duplicate names
        /// the first in collection order wins, and null is returned when none match.
        /// </summary>
        public uxDtoNVP GetNvp(string name)
        {
            return (from n in NVPs where (n.Name == name) select n).FirstOrDefault();
        }

        /// <summary>
        /// A missing pair gives an empty string, but a present pair whose Value is null gives null.
        /// </summary>
        public string GetNvpValue(string name)
        {
            var nvp = GetNvp(name);
            return nvp == null ? "" : nvp.Value;
        }

        /// <summary>
        /// Updates the existing pair in place, or creates one carrying this element's GUID, then
        /// removes and re-adds it so it ends up last. For example, [type=for, name=i] becomes
        /// [name=i, type=while] after AddNvp("type", "while"). Contains and Remove match through
        /// uxDtoNVP.Equals(object), that is by Name and Value.
        /// </summary>
        public void AddNvp(string name, string value)
        {
            var nvp = GetNvp(name);
            if (nvp == null)
                nvp = new uxDtoNVP { Name = name, ElementGuid = ElementGuid };
            nvp.Value = value;
            if (NVPs.Contains(nvp)) NVPs.Remove(nvp);
            NVPs.Add(nvp);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            var p = obj as uxDtoElement;

            if (bReadOnly != p.bReadOnly) return false;
            if (Comment != p.Comment) return false;
            if (TimeStamp != p.TimeStamp) return false;
            if (bAllowClone != p.bAllowClone) return false;
            if (Type != p.Type) return false;
            if (ToolTip != p.ToolTip) return false;
            if (Author != p.Author) return false;
            if (Name != p.Name) return false;
            if (SystemName != p.SystemName) return false;
            if (SystemGuid != p.SystemGuid) return false;
            if (Version != p.Version) return false;
            if (HelpTopic != p.HelpTopic) return false;
            if (Platform != p.Platform) return false;
            // uxDtoOffset's == only checks null-ness and runtime type, so differing offset
            // contents do not make elements unequal. Tag compares by Name and Value.
            if (Offset != p.Offset) return false;
            if (Tag != p.Tag) return false;

            // SequenceEqual is order-sensitive and calls each item's Equals(object), since none of
            // the item types implements IEquatable.
            if (!Dependencies.SequenceEqual(p.Dependencies)) return false;
            if (!DisplayInfoes.SequenceEqual(p.DisplayInfoes)) return false;
            if (!Messages.SequenceEqual(p.Messages)) return false;
            if (!NVPs.SequenceEqual(p.NVPs)) return false;
            if (!Managers.SequenceEqual(p.Managers)) return false;
            if (!Conditions.SequenceEqual(p.Conditions)) return false;

            return true;
        }

        public bool Equals(uxDtoElement p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoElement a, uxDtoElement b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoElement a, uxDtoElement b)
        {
            return !object.Equals(a, b);
        }
    }
}
