/*
 * Tests how uxDtoElement is built, how its NVP list is kept and how == compares records. A new
 * element gets a fresh guid that its offset and tag share, and AddNvp replaces an existing name.
 * Equality goes by content rather than by reference.
 */
using System;
using System.Linq;
using UxDto;
using Xunit;

namespace UxDto.Tests
{
    public class ElementTests
    {
        [Fact]
        public void NewElementIsStampedWithOneGuid()
        {
            var fresh = new uxDtoElement("");
            Assert.True(Guid.TryParse(fresh.ElementGuid, out _));
            // Two default-constructed elements must get different guids, so each construction
            // generates a new one.
            Assert.NotEqual(fresh.ElementGuid, new uxDtoElement().ElementGuid);

            var e = new uxDtoElement("g1") { Name = "button" };
            Assert.Equal("g1", e.ElementGuid);
            Assert.Equal("g1", e.Offset.ElementGuid);
            Assert.Equal("g1", e.Tag.ElementGuid);
            Assert.Equal("g1", e.Tag.ToString());
            Assert.Equal("1.0", e.Version);
            Assert.Equal("user", e.Author);
            Assert.Empty(e.NVPs);
            Assert.Empty(e.Conditions);
            Assert.Equal("button  :  g1", e.ToString());

            var empty = new uxDtoElement(true);
            Assert.Null(empty.ElementGuid);
            Assert.Null(empty.Offset);
            Assert.Null(empty.NVPs);
        }

        [Fact]
        public void NvpsAreAddedUpdatedAndRead()
        {
            var e = new uxDtoElement("g1");
            e.AddNvp("a", "1");
            e.AddNvp("b", "2");
            // Re-adding "a" updates its value to "3" and moves it after "b", as the order check
            // below requires.
            e.AddNvp("a", "3");

            Assert.Equal(new[] { "b", "a" }, e.NVPs.Select(n => n.Name));
            Assert.Equal("3", e.GetNvp("a").Value);
            Assert.Equal("g1", e.GetNvp("a").ElementGuid);
            Assert.Equal("2", e.GetNvpValue("b"));
            Assert.Equal("", e.GetNvpValue("missing"));
            Assert.Null(e.GetNvp("missing"));

            // A null value is stored and read back as null, unlike the empty string returned for a
            // name that is absent.
            e.AddNvp("c", null);
            Assert.Null(e.GetNvpValue("c"));
        }

        [Fact]
        public void ElementsCompareByContent()
        {
            var a = Filled("g1");
            var b = Filled("g2");
            // The two records differ only in guid and DeleteFromModel, yet still compare equal, so
            // neither field takes part in equality.
            b.DeleteFromModel = true;
            Assert.True(a == b);
            Assert.True(a.Equals((object)b));

            b.Name = "other";
            Assert.True(a != b);
            Assert.False(a == null);
        }

        [Fact]
        public void EqualityRulesOfElements()
        {
            var x = new uxDtoElement("g1");
            x.AddNvp("a", "1");
            x.AddNvp("b", "2");
            var y = new uxDtoElement("g2");
            y.AddNvp("b", "2");
            y.AddNvp("a", "1");
            // The same pairs in a different order make the elements unequal, so NVP lists are
            // compared position by position.
            Assert.True(x != y);

            // An element and a uxDtoFunction are expected to differ even with no content set.
            Assert.True(new uxDtoElement("g1") != new uxDtoFunction());

            // Equality on elements built with the bool constructor throws ArgumentNullException
            // instead of returning a result.
            Assert.Throws<ArgumentNullException>(() => new uxDtoElement(true) == new uxDtoElement(true));
        }

        /// <summary>
        /// Builds an element with one child in each list, every child stamped with the given guid.
        /// </summary>
        private static uxDtoElement Filled(string guid)
        {
            var e = new uxDtoElement(guid) { Name = "n", Type = "t", Comment = "c" };
            e.Tag.Name = "tag";
            e.AddNvp("k", "v");
            e.Conditions.Add(new uxDtoCondition { ElementGuid = guid, LeftOperand = "x", Operator = "<", RightOperand = "1" });
            e.Dependencies.Add(new uxDtoDependency { ElementGuid = guid, DependencyGuid = "d", Name = "dep" });
            e.Managers.Add(new uxDtoManager { ElementGuid = guid, ManagerTypeType = "m" });
            e.Messages.Add(new uxDtoMessage { ElementGuid = guid, MessageString = "hi" });
            e.DisplayInfoes.Add(new uxDtoDisplayInfo { ElementGuid = guid, TreeviewName = "tv" });
            return e;
        }
    }
}
