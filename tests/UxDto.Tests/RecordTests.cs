/*
 * Tests equality of the child records, of uxDtoVariable and of uxDtoLoop. Child records compare by
 * their content fields and ignore ElementGuid. A variable can be compared with or without its
 * Value. A loop keeps its counter, start, step and end as NVPs, so changing them changes loop
 * equality.
 */
using UxDto;
using Xunit;

namespace UxDto.Tests
{
    public class RecordTests
    {
        [Fact]
        public void ChildRecordsCompareByContentNotElementGuid()
        {
            // Each equal pair differs only in ElementGuid, while the unequal pair after it changes
            // one content field, showing that this field takes part.
            Assert.True(new uxDtoCondition { ElementGuid = "a", LeftOperand = "x", Operator = "==", RightOperand = "1", ConditionOrder = 1 }
                     == new uxDtoCondition { ElementGuid = "b", LeftOperand = "x", Operator = "==", RightOperand = "1", ConditionOrder = 1 });
            Assert.True(new uxDtoCondition { LeftOperand = "x", ConditionOrder = 1 } != new uxDtoCondition { LeftOperand = "x", ConditionOrder = 2 });
            Assert.True(new uxDtoDependency { ElementGuid = "a", DependencyGuid = "d", Type = "t", Name = "n", Data = "x" }
                     == new uxDtoDependency { ElementGuid = "b", DependencyGuid = "d", Type = "t", Name = "n", Data = "x" });
            Assert.True(new uxDtoDependency { Data = "x" } != new uxDtoDependency { Data = "y" });
            Assert.True(new uxDtoDisplayInfo { ElementGuid = "a", TreeviewName = "tv", DisplayOrder = 2 }
                     == new uxDtoDisplayInfo { ElementGuid = "b", TreeviewName = "tv", DisplayOrder = 2 });
            Assert.True(new uxDtoDisplayInfo { IconIndexLarge = 1 } != new uxDtoDisplayInfo { IconIndexLarge = 2 });
            Assert.True(new uxDtoManager { ElementGuid = "a", ManagerTypeType = "m" } == new uxDtoManager { ElementGuid = "b", ManagerTypeType = "m" });
            Assert.True(new uxDtoManager { ManagerTypeType = "m" } != new uxDtoManager { ManagerTypeType = "n" });
            Assert.True(new uxDtoMessage { ElementGuid = "a", MessageString = "s", MessageId = 3, bEnabled = true }
                     == new uxDtoMessage { ElementGuid = "b", MessageString = "s", MessageId = 3, bEnabled = true });
            Assert.True(new uxDtoMessage { MessageId = 3 } != new uxDtoMessage { MessageId = 4 });
            Assert.True(new uxDtoNVP { ElementGuid = "a", Name = "n", Value = "v" } == new uxDtoNVP { ElementGuid = "b", Name = "n", Value = "v" });
            Assert.True(new uxDtoNVP { Name = "n", Value = "v" } != new uxDtoNVP { Name = "n", Value = "w" });
            Assert.True(new uxDtoOffset { ElementGuid = "a" } == new uxDtoOffset { ElementGuid = "b" });
            Assert.True(new uxDtoTag { ElementGuid = "a", Name = "n", Value = "v" } == new uxDtoTag { ElementGuid = "b", Name = "n", Value = "v" });
            Assert.True(new uxDtoTag { Name = "n" } != new uxDtoTag { Name = "m" });
        }

        [Fact]
        public void VariablesCompareWithOrWithoutValue()
        {
            var a = Variable("g1");
            var b = Variable("g2");
            // The helper gives both variables the same content and Offset.Point, so only the guid
            // differs.
            Assert.True(a == b);

            b.Value = "other";
            Assert.True(a != b);
            // EqualsExceptValue skips Value but, as the next check shows, still compares the
            // offset.
            Assert.True(a.EqualsExceptValue(b));

            b.Offset.Point = "p2";
            Assert.False(a.EqualsExceptValue(b));
        }

        [Fact]
        public void LoopKeepsItsSettingsAsNvps()
        {
            var loop = new uxDtoLoop("sys", "loop1");
            // The constructor takes the system name first and the loop name second, sets Type and
            // HelpTopic to "loop" and starts as a for loop.
            Assert.Equal("loop1", loop.Name);
            Assert.Equal("sys", loop.SystemName);
            Assert.Equal("loop", loop.Type);
            Assert.Equal("loop", loop.HelpTopic);
            Assert.Equal("for", loop.LoopType);

            loop.CounterName = "j";
            loop.StartValue = "1";
            loop.IncrementValue = "2";
            loop.EndValue = "9";
            // CounterName is stored as the NVP named "name", so the loop properties read and write
            // the NVP list.
            Assert.Equal("j", loop.GetNvpValue("name"));
            Assert.Equal(new[] { "j", "1", "2", "9" }, new[] { loop.CounterName, loop.StartValue, loop.IncrementValue, loop.EndValue });

            loop.SetDefaultForLoop();
            // SetDefaultForLoop overwrites the custom values with the for defaults: counter i from
            // 0 in steps of 1 to 10.
            Assert.Equal(new[] { "for", "i", "0", "1", "10" }, new[] { loop.LoopType, loop.CounterName, loop.StartValue, loop.IncrementValue, loop.EndValue });

            loop.SetDefaultWhileLoop();
            Assert.Equal("while", loop.LoopType);
            // Switching to while clears the counter name and leaves exactly one condition in the
            // list.
            Assert.Equal("", loop.CounterName);
            Assert.Single(loop.Conditions);
        }

        [Fact]
        public void LoopsBuiltAlikeAreEqual()
        {
            var a = new uxDtoLoop("sys", "loop1");
            var b = new uxDtoLoop("sys", "loop1");
            // Two loops built with the same arguments compare equal; changing only EndValue breaks
            // equality because it lives in the NVPs.
            Assert.True(a == b);

            b.EndValue = "5";
            Assert.True(a != b);
        }

        /// <summary>
        /// Builds a variable with fixed content and offset point, varying only the guid.
        /// </summary>
        private static uxDtoVariable Variable(string guid)
        {
            var v = new uxDtoVariable { ElementGuid = guid, Name = "count", DataType = "int", DefaultValue = "0", Value = "1" };
            v.Offset.Point = "p1";
            return v;
        }
    }
}
