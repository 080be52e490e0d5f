using System;

namespace XmlLib
{
    /// <summary>
    /// Summary description for XmlLibException.
    /// </summary>
    public class XmlLibException : System.Exception
    {
        /// <summary>
        /// Used when no specific message is given.
        /// </summary>
        public XmlLibException() : base( "unexpected error" ) {}
        public XmlLibException( string sMessage) : base(sMessage) {}
    }
}
