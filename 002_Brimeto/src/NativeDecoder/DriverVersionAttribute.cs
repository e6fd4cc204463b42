/*
 * Assembly-level attribute, allowed once per assembly, that carries a driver version string. The
 * constructor rejects null, and the private setter leaves the value fixed after construction.
 */
using System;

namespace NativeDecoder {
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class DriverVersionAttribute : Attribute { 
        string version;
	
        public DriverVersionAttribute (string version) {
            if (version == null) {
                throw new ArgumentNullException ("version");
            }
            this.version = version;
        }

        public string Version {
            get {
                return version;
            }

            private set {
			    version = value;
            }
        }
    }
}
