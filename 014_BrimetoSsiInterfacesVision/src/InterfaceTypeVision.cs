using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.Vision
{
    public class InterfaceTypeVision : InterfaceType
    {
        /// <summary>
        /// The constructor is protected, so subclasses can define further vision interface types by
        /// name.
        /// </summary>
        protected InterfaceTypeVision(string name) : base(name)
        { }

        /// <summary>
        /// This interface type is for sensors who want to implement vison interface
        /// </summary>
        public static readonly InterfaceType<ISsiVision> Vision = new InterfaceType<ISsiVision>("Vision");
    }
}
