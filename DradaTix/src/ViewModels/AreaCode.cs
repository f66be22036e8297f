/*
 * Describes a nested code-and-name tree. A top-level reply holds a code, a message and a list of
 * entries; each entry holds children, and those children hold their own, three levels deep.
 */
using System.Collections.Generic;

namespace DradaTix.ViewModels
{
    public class AreaCode
    {
        public string Code { get; set; }

        public string Msg { get; set; }

        public List<Data> Data { get; set; }
    }

    public class Data
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public List<Pchilds> pchilds { get; set; }
    }

    public class Pchilds
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public List<Cchilds> Cchilds { get; set; }
    }

    public class Cchilds
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
