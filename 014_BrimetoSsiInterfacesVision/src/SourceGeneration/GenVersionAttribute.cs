/*
 * Records a version string on an assembly, at most once per assembly; a null version throws
 * ArgumentNullException before anything is stored.
 */
using System;

namespace SourceGeneration
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class GenVersionAttribute : Attribute
    {
        public GenVersionAttribute(string version)
        {
            if (version == null)
                throw new ArgumentNullException("version");

            Version = version;
        }

        public string Version { get; private set; }
    }
}
