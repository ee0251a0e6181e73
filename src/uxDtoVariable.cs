/*
 * Extends uxDtoElement with the fields of a variable: data and variable type, default and current
 * value, category, enum name, display order and a link to a function parameter. Equals(object)
 * adds these to the base comparison and also checks the Offset fields one by one, since the base
 * comparison of Offset ignores its contents. EqualsExceptValue applies the same test while
 * ignoring Value, and both leave UserControl out.
 */
using System;

namespace UxDto
{
    [Serializable]
    public class uxDtoVariable : uxDtoElement
    {
        /// <summary>
        /// Passing an empty string makes the base constructor create a fresh GUID and initialise
        /// the child collections, Offset and Tag.
        /// </summary>
        public uxDtoVariable() : base("") { }

        public string DataType { get; set; }

        public string VarType { get; set; }

        public string DefaultValue { get; set; }


        public string Value { get; set; }

        public string ParmCategory { get; set; }

        public string UserControl { get; set; }

        public Boolean bOnOpenTradeList { get; set; }

        public Boolean bOnInputList { get; set; }

        public string EnumName { get; set; }

        public Int32 DisplayOrder { get; set; }

        public string FunctionParameterGuid { get; set; }

        /// <summary>
        /// The cast to object binds the base call to uxDtoElement.Equals(object) rather than its
        /// typed overload, which would test identity only. That base call also returns false for
        /// null or a different runtime type before variable is dereferenced. For example, two
        /// variables equal in every field except Value, "5" versus "7", pass here yet fail Equals.
        /// </summary>
        public bool EqualsExceptValue(uxDtoVariable variable)
        {
            if (!base.Equals((object)variable)) return false;
            if (DataType != variable.DataType) return false;
            if (VarType != variable.VarType) return false;
            if (DefaultValue != variable.DefaultValue) return false;

            if (ParmCategory != variable.ParmCategory) return false;
            if (bOnOpenTradeList != variable.bOnOpenTradeList) return false;
            if (bOnInputList != variable.bOnInputList) return false;
            if (EnumName != variable.EnumName) return false;
            if (DisplayOrder != variable.DisplayOrder) return false;

            if (FunctionParameterGuid != variable.FunctionParameterGuid) return false;

            if (Offset.bOffsetEnabled != variable.Offset.bOffsetEnabled) return false;
            if (Offset.Action != variable.Offset.Action) return false;
            if (Offset.OffsetValue != variable.Offset.OffsetValue) return false;
            if (Offset.Point != variable.Offset.Point) return false;

            return true;
        }

        /// <summary>
        /// base.Equals(obj) runs uxDtoElement's field and collection comparison, so Name, Tag and
        /// every child list must match as well.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;
            if (!base.Equals(obj)) return false;

            var p = obj as uxDtoVariable;
            if (DataType != p.DataType) return false;
            if (VarType != p.VarType) return false;
            if (DefaultValue != p.DefaultValue) return false;

            if (Value != p.Value) return false;

            if (ParmCategory != p.ParmCategory) return false;
            if (bOnOpenTradeList != p.bOnOpenTradeList) return false;
            if (bOnInputList != p.bOnInputList) return false;
            if (EnumName != p.EnumName) return false;
            if (DisplayOrder != p.DisplayOrder) return false;

            if (FunctionParameterGuid != p.FunctionParameterGuid) return false;

            if (Offset.bOffsetEnabled != p.Offset.bOffsetEnabled) return false;
            if (Offset.Action != p.Offset.Action) return false;
            if (Offset.OffsetValue != p.Offset.OffsetValue) return false;
            if (Offset.Point != p.Offset.Point) return false;

            return true;
        }

        /// <summary>
        /// With a uxDtoVariable argument this overload wins and reaches uxDtoElement's typed
        /// Equals, which compares references.
        /// </summary>
        public bool Equals(uxDtoVariable p)
        {
            // Use the default object equality 
            return base.Equals(p);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(uxDtoVariable a, uxDtoVariable b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(uxDtoVariable a, uxDtoVariable b)
        {
            return !object.Equals(a, b);
        }
    }
}
