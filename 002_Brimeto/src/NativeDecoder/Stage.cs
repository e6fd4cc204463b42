/*
 * Defines four ordered stages whose implicit values run from zero to three.
 */
namespace NativeDecoder
{
    internal enum Stage
    {
        First,
        Second,
        Third,
        Fourth
    }
}
