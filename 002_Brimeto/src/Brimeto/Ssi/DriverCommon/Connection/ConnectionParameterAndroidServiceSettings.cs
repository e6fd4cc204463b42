/*
 * Carries the settings for an Android service connection: an untyped context object and a package
 * name, both stored as given without checks, plus a fixed parameter type that identifies these
 * settings.
 */
using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    public class ConnectionParameterAndroidServiceSettings : IConnectionParameterAndroidServiceSettings
    {
        
        #region IConnectionParameter Members
        public ConnectionParameterType Type 
        {
            // Constant value, unaffected by Context or PackageName.
            get { return ConnectionParameterType.AndroidServiceSettings; }
        }

        #endregion

        #region IConnectionParameterAndroidServiceSettings Members
        private Object _context;

        public Object Context 
        {
            get { return _context; }
            set { _context = value; }
        }

        private string _packageName;

        public String PackageName
        {
            get { return _packageName; }
            set { _packageName = value; }
        }
        #endregion

    }
}
