using System;

namespace UxDto
{
    /// <summary>
    /// Base record for function-like elements such as uxDtoLoop. Its parameterless constructor
    /// sets up the element as uxDtoElement("") does: a new guid and empty child lists.
    /// </summary>
    [Serializable]
    public class uxDtoFunction : uxDtoElement
    {
    }
}
