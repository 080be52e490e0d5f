/*
 * Pairs a string with an XmlType and gives the pair value equality. Two objects are equal only
 * when their runtime types match exactly and both the type and the text are equal. The == and !=
 * operators first deal with null operands and then defer to Equals.
 */
using System;

namespace XmlLib
{
    /// <summary>
    /// Summary description for XmlString.
    /// </summary>
    public class XmlString
    {
        private XmlType _eXmlType = XmlType.xtUndefined;

        private string  _sString  = "";

        public XmlString(string sValue, XmlType eType)
        {
            this.String  = sValue;
            this.XmlType = eType;
        }

        public XmlString(XmlType eType)
        {
            this.XmlType = eType;
        }

        public XmlString()
        {
        }

        public XmlType XmlType
        {
            get 
            {
                return _eXmlType;
            }

            set
            {
                _eXmlType = value;
            }
        }

        public virtual string String
        {
            get
            {
                return _sString;
            }

            set
            {
                _sString = value;
            }
        }

        public virtual bool IsEmpty
        {
            get
            {
                // A null string is not counted as empty here, because only "" gives true.
                return _sString == "";
            }
        }

        public override string ToString()
        {
            // A null string prints as "null". Otherwise the text and the type name are joined by a
            // space, for example "abc xtString".
            if (_sString != null)
            {
                return String.ToString() + " " + XmlType;
            }
            else
            {
                return "null";
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // The exact type check means an instance of a derived class never equals a base
            // instance, even when both fields match.
            if ( obj.GetType() != this.GetType())
            {
                return false;
            }

            XmlString xmlString = (XmlString) obj;

            if (this.XmlType == xmlString.XmlType && this.String == xmlString.String)
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // A null string adds 0 before the XOR, which keeps the hash consistent with Equals for
            // null text.
            return (this.String == null ? 0 : this.String.GetHashCode()) ^ XmlType.GetHashCode();
        }

        public static bool operator==(XmlString xmlString, XmlString xmlString1)
        {
            // The casts to object keep these null checks from calling this operator again
            // recursively.
            if ((object)xmlString == null && (object)xmlString1 == null)
            {
                return true;
            }

            if ( (object)xmlString == null)
            {
                return false;
            }

            // The left side is not null here, so Equals handles a null right side and returns
            // false.
            return xmlString.Equals(xmlString1);
        }

        public static bool operator!=(XmlString xmlString, XmlString xmlString1)
        {
            if ((object)xmlString == null && (object)xmlString1 == null)
            {
                return false;
            }

            if ( (object)xmlString == null)
            {
                return true;
            }

            return(!xmlString.Equals(xmlString1));
        }


     }
}
