/*
 * Checks XmlString equality, its operators, its text form and its emptiness. Equals needs the same
 * text, the same XmlType and the same runtime class, and equal values give the same hash code. The
 * == and != operators accept null on either side, and two nulls compare equal.
 */
using Xunit;

namespace XmlLib.Tests
{
    public class XmlStringTests
    {
        /// <summary>
        /// Adds nothing to XmlString, so the Equals check against it differs from the base class
        /// only in runtime class.
        /// </summary>
        private class DerivedXmlString : XmlString
        {
            public DerivedXmlString(string sValue, XmlType eType) : base(sValue, eType) {}
        }

        [Fact]
        public void EqualsNeedsTheSameTypeAndText()
        {
            XmlString a = new XmlString("abc", XmlType.xtString);
            Assert.True(a.Equals(new XmlString("abc", XmlType.xtString)));
            Assert.False(a.Equals(new XmlString("abc", XmlType.xtId)));
            Assert.False(a.Equals(new XmlString("abd", XmlType.xtString)));
            Assert.False(a.Equals(new DerivedXmlString("abc", XmlType.xtString)));
            Assert.False(a.Equals(null));
            Assert.Equal(a.GetHashCode(), new XmlString("abc", XmlType.xtString).GetHashCode());
        }

        [Fact]
        public void OperatorsHandleNullOnEitherSide()
        {
            XmlString a = new XmlString("abc", XmlType.xtString);
            XmlString none = null;
            Assert.True(a == new XmlString("abc", XmlType.xtString));
            Assert.False(a != new XmlString("abc", XmlType.xtString));
            Assert.True(none == null);
            Assert.False(none != null);
            Assert.False(a == none);
            Assert.True(a != none);
            Assert.False(none == a);
            Assert.True(none != a);
        }

        [Fact]
        public void ToStringAndIsEmpty()
        {
            // ToString joins the text and the type with a space and shows a null text as "null".
            Assert.Equal("abc xtString", new XmlString("abc", XmlType.xtString).ToString());
            Assert.Equal("null", new XmlString(null, XmlType.xtString).ToString());
            // The type-only constructor gives an empty value, but null text does not count as
            // empty.
            Assert.True(new XmlString(XmlType.xtString).IsEmpty);
            Assert.False(new XmlString("abc", XmlType.xtString).IsEmpty);
            Assert.False(new XmlString(null, XmlType.xtString).IsEmpty);
        }
    }
}
