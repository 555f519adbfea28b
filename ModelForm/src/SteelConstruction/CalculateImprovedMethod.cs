using System.Collections.Generic;
using System.Text;
using ModelForm;

namespace SteelConstruction
{
    /// <summary>
    /// Розрахунок конструкції
    /// </summary>
    public class CalculateImprovedMethod
    {
        /// <summary>
        /// Реакції опор, що врівноважують навантаження вільних вузлів:
        /// перший зафіксований вузол - шарнірна опора (x і y), останній - рухома (y);
        /// один зафіксований вузол бере все навантаження. Реакція стає силою P опорного вузла.
        /// </summary>
        public static void CalculateReaction(Form1 form, ref List<Node> list)
        {
            // The first fixed node in list order becomes the pin and the last becomes the roller.
            // Fixed nodes between them get no reaction.
            Node pin = null, roller = null;
            double sumX = 0, sumY = 0, sumZ = 0;
            foreach (Node node in list)
            {
                if (node.stated)
                {
                    if (pin == null)
                        pin = node;
                    else
                        roller = node;
                }
            }
            // With no fixed node, no force is changed.
            if (pin == null)
                return;
            double moment = 0; //момент навантажень відносно шарнірної опори
            foreach (Node node in list)
            {
                // Fixed nodes are skipped, so reactions from an earlier run are not summed again
                // as loads.
                if (node.stated || node.P == null)
                    continue;
                sumX += node.P.X;
                sumY += node.P.Y;
                sumZ += node.P.Z;
                // Moment about the pin, counterclockwise positive. A load Py = -10 at 2 to the
                // right of the pin adds -20.
                moment += (node.X - pin.X) * node.P.Y - (node.Y - pin.Y) * node.P.X;
            }
            double rollerY = 0;
            if (roller != null)
            {
                // The roller takes only a vertical force. With M = -20 and the roller 4 to the
                // right, rollerY = 5 and the pin gets Y = 10 - 5 = 5. A roller at the pin's X
                // divides by zero.
                rollerY = -moment / (roller.X - pin.X);
                roller.P = new Power(0, rollerY, 0);
            }
            // The pin takes the remaining force, including all of Z. With a single fixed node,
            // rollerY is 0 and the pin takes everything.
            pin.P = new Power(-sumX, -sumY - rollerY, -sumZ);
        }

        /// <summary>
        /// Результати для збереження у файл: заголовок і рядок на кожен стержень
        /// </summary>
        public static string Write_result(ref List<Steel> list, bool isSystem3D)
        {
            StringBuilder sb = new StringBuilder();
            if (isSystem3D)
                sb.Append("Результати розрахунку просторової конструкції\r\n");
            else
                sb.Append("Результати розрахунку плоскої конструкції\r\n");
            // One line per rod in list order, numbered from 1. The doubles use the current
            // culture's format.
            for (int i = 0; i < list.Count; i++)
                sb.Append("Стержень " + (i + 1) + ": довжина " + list[i].length + ", модуль пружності " + list[i].Elasticity_module
                    + ", площа перерізу " + list[i].F_cross_area + ", жорсткість " + list[i].D_rigidity + "\r\n");
            return sb.ToString();
        }
    }
}
