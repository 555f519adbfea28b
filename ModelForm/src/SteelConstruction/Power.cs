namespace SteelConstruction
{
    /// <summary>
    /// Сила, прикладена до вузла (проекції на осі)
    /// </summary>
    public class Power
    {
        /// <summary>
        /// Fixed after construction; changing a force means assigning a new Power. Z is 0 for plane
        /// structures.
        /// </summary>
        public Power(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }
    }
}
