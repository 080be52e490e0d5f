namespace XmlLib
{
    /// <summary>
    /// Summary description for XmlAttribBase.
    /// </summary>
    public abstract class XmlAttribBase
    {
        private string _sName = "";
        private XmlType _eXmlType = XmlType.xtUndefined;
        private XmlElementUsage _eUsage = XmlElementUsage.xuOptional;
        private string _sSchemaTypeString = "";
        private bool _bHasDefaultValue = false;
        private bool _bHasValue = false;

        protected XmlAttribBase(string sName, string sDefaultValue, XmlType eXmlType, XmlElementUsage eUsage,
                                string sSchemaTypeString)
        {
            _sName = sName;
            _eXmlType = eXmlType;
            _eUsage = eUsage;
            _sSchemaTypeString = sSchemaTypeString;

            // An empty string means no default; the subclass parses any other default itself.
            _bHasDefaultValue = sDefaultValue != "";
        }

        protected abstract void ConvertToValue(string value);

        protected abstract string ConvertValueToString();

        protected abstract string ConvertDefaultValueToString();

        /// <summary>
        /// Records that the attribute has been given a value; holding the default does not count.
        /// </summary>
        protected void ValueGetsValue()
        {
            _bHasValue = true;
        }

        public string Name
        {
            get
            {
                return _sName;
            }
        }

        public XmlType XmlType
        {
            get
            {
                return _eXmlType;
            }
        }

        public XmlElementUsage Usage
        {
            get
            {
                return _eUsage;
            }
        }

        public string SchemaTypeString
        {
            get
            {
                return _sSchemaTypeString;
            }
        }

        public bool HasValue
        {
            get
            {
                return _bHasValue;
            }
        }

        public string ValueString
        {
            get
            {
                return ConvertValueToString();
            }

            set
            {
                // Text that does not parse throws here and leaves the attribute as it was.
                ConvertToValue(value);
                ValueGetsValue();
            }
        }

        public string DefaultValueString
        {
            get
            {
                if (_bHasDefaultValue)
                {
                    return ConvertDefaultValueToString();
                }
                else
                {
                    return "";
                }
            }
        }
    }
}
