/*
 * Holds one condition clause tied to an element through ElementGuid: two operands, an operator, a
 * follow-on operation, counts of opening and closing parentheses and a position in ConditionOrder.
 * Equals(object) and the == and != operators compare every field except ElementGuid, while the
 * typed Equals overload and GetHashCode use object identity.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoCondition
    {
        public String ElementGuid { get; set; }

        public String LeftOperand { get; set; }

        public String RightOperand { get; set; }

        public String Operator { get; set; }

        public String NextOperation { get; set; }

        public int NumOpenParenthesis { get; set; }

        public int NumCloseParenthesis { get; set; }

        public int ConditionOrder { get; set; }


        /// <summary>
        /// A null argument or a different runtime type returns false before the cast, so p is never
        /// null below. ConditionOrder is compared too, so the same clause at two positions is
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            var p = obj as uxDtoCondition;
            if (LeftOperand != p.LeftOperand) return false;
            if (RightOperand != p.RightOperand) return false;
            if (Operator != p.Operator) return false;
            if (NextOperation != p.NextOperation) return false;
            if (NumCloseParenthesis != p.NumCloseParenthesis) return false;
            if (NumOpenParenthesis != p.NumOpenParenthesis) return false;
            if (ConditionOrder != p.ConditionOrder) return false;

            return true;
        }

        public bool Equals(uxDtoCondition p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoCondition a, uxDtoCondition b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoCondition a, uxDtoCondition b)
        {
            return !object.Equals(a, b);
        }
    }
}
