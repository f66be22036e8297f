/*
 * Pairs a DateTime with a MemberType value.
 */
using System;

namespace DradaTix.Utils
{
    public class VipInfo
    {
        public DateTime DateTime { get; set; }
        public MemberType Describe { get; set; }
    }
}
