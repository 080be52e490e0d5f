/*
 * Checks an unsigned-long attribute's default, value, text and value flag. A new attribute holds
 * its default as its value but does not count as set. Assigning a number or text marks it set, and
 * the default text stays. Text that does not parse throws and leaves both the value and the flag
 * untouched. Every test builds its attribute through Make, so name, usage and schema type stay
 * fixed and only the default varies.
 */
using System;
using Xunit;

namespace XmlLib.Tests
{
    public class XmlAttribUnsignedLongTests
    {
        private static XmlAttribUnsignedLong Make(string sDefaultValue)
        {
            return new XmlAttribUnsignedLong("count", sDefaultValue, XmlElementUsage.xuOptionalWithDefaultValue, "xs:unsignedLong");
        }

        [Fact]
        public void NewAttributeHoldsItsDefaultWithoutAValue()
        {
            XmlAttribUnsignedLong attrib = Make("42");
            Assert.Equal(42UL, attrib.Value);
            Assert.Equal(42UL, attrib.DefaultValue);
            Assert.Equal("42", attrib.ValueString);
            Assert.Equal("42", attrib.DefaultValueString);
            Assert.False(attrib.HasValue);

            // An empty default means no default, so the value starts at zero and the base class
            // returns empty default text.
            XmlAttribUnsignedLong noDefault = Make("");
            Assert.Equal(0UL, noDefault.Value);
            Assert.Equal("", noDefault.DefaultValueString);
        }

        [Fact]
        public void SettingValueMarksItAndKeepsTheDefault()
        {
            XmlAttribUnsignedLong attrib = Make("42");
            attrib.Value = 7;
            Assert.True(attrib.HasValue);
            Assert.Equal("7", attrib.ValueString);
            Assert.Equal("42", attrib.DefaultValueString);
        }

        [Fact]
        public void ValueStringParsesText()
        {
            XmlAttribUnsignedLong attrib = Make("");
            attrib.ValueString = ulong.MaxValue.ToString();
            Assert.Equal(ulong.MaxValue, attrib.Value);
            Assert.True(attrib.HasValue);
        }

        [Theory]
        [InlineData("abc", typeof(FormatException))]
        [InlineData("-1", typeof(OverflowException))]
        public void TextThatDoesNotParseLeavesTheAttributeAsItWas(string sText, Type exceptionType)
        {
            XmlAttribUnsignedLong attrib = Make("42");
            // "abc" fails as a format and "-1" is below the range of ulong. In both cases the base
            // setter throws before ValueGetsValue, so HasValue stays false.
            Assert.Throws(exceptionType, () => attrib.ValueString = sText);
            Assert.Equal(42UL, attrib.Value);
            Assert.False(attrib.HasValue);
        }
    }
}
