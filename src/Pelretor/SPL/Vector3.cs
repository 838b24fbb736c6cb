/*
 * Three-component double vector; ToString joins X, Y and Z with periods, so 1, 2, 3 becomes
 * "1.2.3".
 */
namespace Pelretor.SPL
{
    public struct Vector3
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", X, Y, Z);
        }
    }
}
