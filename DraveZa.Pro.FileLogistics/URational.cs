/*
 * Holds an unsigned fraction such as an EXIF rational value; numerator 1 and denominator 250 print
 * as "1/250".
 */
namespace DraveZa.Pro.FileLogistics
{
    public struct URational 
    {
        public uint Numerator { get; set; }
        public uint Denominator { get; set; }

        public URational(uint numerator, uint denominator)
        {
            Numerator = numerator;
            Denominator = denominator;
        }

        public override string ToString()
        {
            // Any zero denominator, including 0/0, prints "∞".
            if (Denominator == 0)
            {
                return "∞";
            }

            return Numerator.ToString() + "/" + Denominator;
        }
    }
}
