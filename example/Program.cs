/*
 * Runs an unsigned-long attribute with a default of 42 through a numeric assignment, a text
 * assignment at the top of its range and a text assignment that fails, printing its value text,
 * default text and value flag after each step. It then compares XmlString values that share text
 * but differ in type.
 */
using System;

namespace XmlLib.Example
{
    /// <summary>
    /// Declares a typed attribute, gives it values and compares typed text, as a caller does.
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// Prints the value text next to the default text, so each step shows the default staying
        /// 42 while the value changes.
        /// </summary>
        private static void Show(XmlAttribUnsignedLong attrib)
        {
            Console.WriteLine(attrib.Name + ": ValueString=" + attrib.ValueString + " DefaultValueString="
                              + attrib.DefaultValueString + " HasValue=" + attrib.HasValue);
        }

        private static void Main()
        {
            XmlAttribUnsignedLong attrib = new XmlAttribUnsignedLong("size", "42", XmlElementUsage.xuOptionalWithDefaultValue,
                                                                     "xs:unsignedLong");
            Show(attrib);

            attrib.Value = 7;
            Show(attrib);

            // This is ulong.MaxValue written out, so it parses without overflow.
            attrib.ValueString = "18446744073709551615";
            Show(attrib);

            try
            {
                // The parse throws before ValueGetsValue runs, so the value from the previous step
                // stays and HasValue stays true.
                attrib.ValueString = "seven";
            }
            catch (FormatException e)
            {
                Console.WriteLine("\"seven\" refused: " + e.Message);
            }
            Show(attrib);

            XmlString sId = new XmlString("a1", XmlType.xtId);
            // Equality needs the same text and the same XmlType, so this line prints True and the
            // next prints False.
            Console.WriteLine(sId + " == a1 xtId: " + (sId == new XmlString("a1", XmlType.xtId)));
            Console.WriteLine(sId + " == a1 xtString: " + (sId == new XmlString("a1", XmlType.xtString)));
        }
    }
}
