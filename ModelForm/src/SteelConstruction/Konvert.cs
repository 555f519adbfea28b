using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SteelConstruction
{
    /// <summary>
    /// Зчитування конструкції з файлу
    /// </summary>
    public class Konvert
    {
        /// <summary>
        /// Формат файлу:
        /// 1-й рядок - довільний; кількість вузлів; 0;
        /// рядок навантаження "k Px Py [Pz]" (k - номер вузла, з 1); ще один рядок;
        /// далі рядок на вузол "x y [z] s" (s = 1 - вузол зафіксовано, 0 - ні);
        /// далі (якщо є) ще один рядок; матриця зв'язків, рядок b, стовпець i (1 - стержень між вузлами i та b),
        /// до порожнього рядка; довжини стержнів так само, до порожнього рядка; площі перерізу - до кінця файлу.
        /// Файл невірного формату викликає виняток. Повертає true для просторової конструкції.
        /// </summary>
        public static bool ReadFrom(string filename, ref List<Node> list, ref List<Steel> steels)
        {
            string[] lines = File.ReadAllLines(filename);
            int k = 1;
            int count_node = int.Parse(lines[k++].Trim()); // к-ть вузлів
            // The line expected to hold 0 is skipped without checking.
            k++; //0
            // Blank lines before the load line are skipped; running past the end throws.
            while (lines[k].Trim().Length == 0)
                k++;
            //3 0.5 0.5 0.5  або 3 0.5 0.5
            string[] mas0 = Split(lines[k++]);
            // Four fields means a spatial structure, three a plane one. "3 0.5 0.5 0.5" loads node
            // index 2 in 3D.
            bool isSystem3D = mas0.Length == 4;
            int index = int.Parse(mas0[0]) - 1;
            Power P = new Power(Number(mas0[1]), Number(mas0[2]), isSystem3D ? Number(mas0[3]) : 0);
            k++;

            List<Node> nodes = new List<Node>();
            for (int i = 0; i < count_node; i++)
            {
                string[] mas = Split(lines[k++]);
                // The state follows the coordinates: field 3 in 3D, field 2 in the plane.
                string st = mas[isSystem3D ? 3 : 2];
                if (st != "1" && st != "0")
                    throw new FormatException("Стан вузла " + (i + 1) + " має бути 0 або 1");
                Node node = new Node(Number(mas[0]), Number(mas[1]), isSystem3D ? Number(mas[2]) : 0, st == "1");
                node.SetIndex(i);
                nodes.Add(node);
            }
            // Only one node is loaded; a node number out of range throws.
            nodes[index].P = P;

            k++;
            // Each block also consumes its blank terminator.
            List<string[]> conn = Block(lines, ref k);
            List<string[]> li = Block(lines, ref k);
            List<string[]> F = Block(lines, ref k);
            List<Steel> rods = new List<Steel>();
            // A 1 at [b][i] adds a rod from node i to node b, with length and area read from the
            // same position. A 1 at both [b][i] and [i][b] gives two rods.
            for (int b = 0; b < conn.Count; b++)
                for (int i = 0; i < count_node; i++)
                    if (int.Parse(conn[b][i]) == 1)
                        rods.Add(new Steel(nodes[i], nodes[b], Number(li[b][i]), Number(F[b][i])));
            // The outputs are assigned only after the whole file has parsed, so an exception
            // leaves them unchanged.
            list = nodes;
            steels = rods;
            return isSystem3D;
        }

        //рядки до порожнього рядка або до кінця файлу
        static List<string[]> Block(string[] lines, ref int k)
        {
            List<string[]> rows = new List<string[]>();
            for (; k < lines.Length && lines[k].Trim().Length > 0; k++)
                rows.Add(Split(lines[k]));
            k++;
            return rows;
        }

        static string[] Split(string line)
        {
            // Spaces and tabs separate fields; runs of them count as one.
            return line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        static double Number(string value)
        {
            // Invariant culture: a decimal point is required whatever the system locale, and a
            // decimal comma throws.
            return double.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
