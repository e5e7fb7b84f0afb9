/*
 * Holds twenty-four public decimal fields, left at zero, and four integer scale factors; the class
 * has no methods, so callers read and write the fields directly.
 */
namespace OhmsLaw
{
    class vars
    {
        public decimal wv1;
        public decimal wo1;
        public decimal wa2;
        public decimal wo2;
        public decimal wv3;
        public decimal wa3;
        public decimal av1;
        public decimal ao1;
        public decimal aw2;
        public decimal av2;
        public decimal aw3;
        public decimal ao3;
        public decimal vw1;
        public decimal vo1;
        public decimal vw2;
        public decimal va2;
        public decimal va3;
        public decimal vo3;
        public decimal ov1;
        public decimal oa1;
        public decimal ov2;
        public decimal ow2;
        public decimal ow3;
        public decimal oa3;
        /// <summary>
        /// mili and kilo both hold 1000, while normal holds 1.
        /// </summary>
        public int    mili = 1000;
        public int    normal = 1;
        public int    kilo = 1000;
        public int    mega = 1000000;
    }
}
