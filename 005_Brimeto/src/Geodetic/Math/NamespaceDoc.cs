/*
 * Declares an empty public class with no members in this namespace.
 */
using System;

namespace Brimeto.Geodetic.Math
{
    public class NamespaceDoc
    {
    }
}
