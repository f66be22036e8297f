/*
 * Exposes Array.Fill as an extension method, so array.Fill(value) sets every element.
 */
using System;

namespace DradaTix.Utils
{
    public static class ArrayExtensions
    {
        public static void Fill<T>(this T[] array, T value) => Array.Fill(array, value);
    }
}
