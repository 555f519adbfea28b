namespace SteelConstruction
{
    /// <summary>
    /// Стержень між двома вузлами
    /// </summary>
    public class Steel
    {
        Node begin;
        Node end;

        public Steel(Node begin, Node end, double length, double crossArea)
        {
            this.begin = begin;
            this.end = end;
            this.length = length;
            F_cross_area = crossArea;
            // Every rod gets this modulus; it is not read from the file.
            Elasticity_module = 2.1e11; //модуль пружності сталі, Па
        }

        public double length { get; private set; }
        public double Elasticity_module { get; private set; }
        public double F_cross_area { get; private set; }
        /// <summary>
        /// жорсткість стержня на розтяг: E·F / l
        /// </summary>
        public double D_rigidity
        {
            // With F = 0.001 and length 2: 2.1e11 · 0.001 / 2 = 1.05e8. A zero length gives
            // infinity.
            get { return Elasticity_module * F_cross_area / length; }
        }
    }
}
