namespace SteelConstruction
{
    /// <summary>
    /// Вузол конструкції
    /// </summary>
    public class Node
    {
        /// <summary>
        /// Set through SetIndex and copied by the copy constructor; otherwise 0.
        /// </summary>
        int index = 0; //номер вузла в системі

        public Node(double x, double y, double z, bool stated)
        {
            X = x;
            Y = y;
            Z = z;
            this.stated = stated;
        }

        /// <summary>
        /// The copy shares the same Power object. Power has no public setters, so neither node can
        /// change it.
        /// </summary>
        public Node(Node node)
            : this(node.X, node.Y, node.Z, node.stated)
        {
            index = node.index;
            P = node.P;
        }

        /// <summary>
        /// Konvert sets this to the node's position in the file, from 0.
        /// </summary>
        public void SetIndex(int index)
        {
            this.index = index;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        /// <summary>
        /// true - вузол зафіксовано
        /// </summary>
        public bool stated { get; set; }
        /// <summary>
        /// сила у вузлі: навантаження або реакція опори
        /// </summary>
        public Power P { get; set; }
    }
}
