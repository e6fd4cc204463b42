/*
 * Exposes a license through IApplicationLicense by building one LicenseContext from the validator,
 * application ID and host serial in the constructor; both properties and all three permission
 * checks forward to that context, so every answer comes from that one object.
 */
using System;

using Brimeto.Ssi;

namespace Licensing
{
    internal class ApplicationLicenseAdapter: IApplicationLicense
    {
        public ApplicationLicenseAdapter(LicenseValidator validator, string applicationId, string hostSerialNumber)
        {
            try
            {
                this.context = new LicenseContext(validator, applicationId, hostSerialNumber);
            }
            catch (LicenseException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Any other construction failure becomes a LicenseException carrying only the
                // original message, so callers catch one exception type.
                throw new LicenseException(e.Message);
            }
        }

        public string ApplicationId
        {
            get
            {
                return this.context.ApplicationId;
            }
        }

        public string HostSerialNumber
        {
            get
            {
                return this.context.HostSerialNumber;
            }
        }

        public bool IsSensorDriverAllowed(string sensorModel)
        {
            return this.context.IsSensorDriverAllowed(sensorModel);
        }

        public bool IsGNSSAdvancedAllowed()
        {
            return this.context.IsGNSSAdvancedAllowed();
        }

        public bool IsTotalStationAdvancedAllowed()
        {
            return this.context.IsTotalStationAdvancedAllowed();
        }

        /// <summary>
        /// Set once in the constructor and never reassigned.
        /// </summary>
        private LicenseContext context;
    }
}
