/*
 * Holds one message attached to an element: text, extra data, a sound file, flags and a numeric
 * MessageId. Equals(object) and the operators compare every field except ElementGuid, and
 * uxDtoElement uses that comparison when matching its Messages lists in order.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoMessage
    {
        public String ElementGuid { get; set; }

        public String MessageString { get; set; }

        public String MessageData { get; set; }

        public String SoundFile { get; set; }

        public Boolean bEnabled { get; set; }

        public String Type { get; set; }

        public Boolean bLastError { get; set; }

        public Boolean bThisValue { get; set; }

        public Int32 MessageId { get; set; }

        /// <summary>
        /// The type check runs before the cast, so p is non-null. MessageId is compared alongside
        /// the text, so identical wording with a different id is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            var p = obj as uxDtoMessage;

            if (MessageString != p.MessageString) return false;
            if (MessageData != p.MessageData) return false;
            if (SoundFile != p.SoundFile) return false;
            if (bEnabled != p.bEnabled) return false;
            if (Type != p.Type) return false;
            if (bLastError != p.bLastError) return false;
            if (bThisValue != p.bThisValue) return false;
            if (MessageId != p.MessageId) return false;

            return true;
        }

        public bool Equals(uxDtoMessage p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        /// <summary>
        /// Per-instance hashing means hash-based collections keep apart objects that Equals(object)
        /// calls equal.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoMessage a, uxDtoMessage b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoMessage a, uxDtoMessage b)
        {
            return !object.Equals(a, b);
        }
    }
}
