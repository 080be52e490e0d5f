/*
 * Holds an unsigned 64-bit attribute value and its default, and converts between text and numbers
 * for the base class. The constructor parses a given default with the same conversion as ordinary
 * values, so the current value starts equal to the default. The Value setter calls ValueGetsValue
 * before it stores the new number.
 */
using System;

namespace XmlLib
{
    /// <summary>
    /// Summary description for XmlAttribUnsignedLong.
    /// </summary>
    public class XmlAttribUnsignedLong : XmlAttribBase
    {
        private ulong _nValue = 0;
        private ulong _nDefaultValue = 0;

        public XmlAttribUnsignedLong(string sName, string sDefaultValue, XmlElementUsage eUsage,
                                            string sSchemaTypeString ) :
                                            base( sName, sDefaultValue,XmlType.xtUnsignedLong, eUsage, sSchemaTypeString)
        {
            // An empty default is not parsed, so the value and the default both stay 0.
            if (sDefaultValue != "")
            {
                ConvertToValue(sDefaultValue);
                _nDefaultValue = _nValue;
            }

        }

        protected override void ConvertToValue(string value)
        {
            // Text that is not numeric, or that is negative or larger than ulong.MaxValue, makes
            // Convert.ToUInt64 throw, and the current value is left unchanged.
            _nValue = System.Convert.ToUInt64(value);
        }

        protected override string ConvertValueToString()
        {
            return( _nValue.ToString());
        }

        protected override string ConvertDefaultValueToString()
        {
            return( _nDefaultValue.ToString());
        }

        public ulong Value
        {
            get
            {
                return _nValue;
            }

            set
            {
                ValueGetsValue();
                _nValue = value;
            }
        }


        public ulong DefaultValue
        {
            get
            {
                return _nDefaultValue;
            }
        }

    }
}
