// Stand-in for the colour structs of the maker's XRite.ColorEnumerations library,
// written here from their callers.
using System;

namespace XRite.ColorEnumerations.ColorStructs
{
    [Serializable]
    public struct CIELABCOORD
    {
        public double L;
        public double a;
        public double b;

        public CIELABCOORD(double l, double a, double b)
        {
            L = l;
            this.a = a;
            this.b = b;
        }
    }

    public struct CIELCHCOORD
    {
        public double C;
        public double h;
    }

    [Serializable]
    public struct DENSITYSTRUCT_NS
    {
        public double v;
        public double c;
        public double m;
        public double y;
    }
}
