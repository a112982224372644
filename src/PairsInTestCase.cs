/*
 * Holds the pairs and points of one test case alongside a deletion flag that starts false.
 */
using System.Collections.Generic;
using System.Drawing;

namespace PairsGeneratorFree
{
    public class PairsInTestCase
    {



        public PairsInTestCase()
        {
            Deleted = false;
        }


        public bool Deleted { get; set; }

        public List<Pair> Pairs
        {
            get
            {
                return pairs;
            }
        }



        public List<Point> Points
        {
            get
            {
                return points;
            }
        }

        /// <summary>
        /// Both lists are created once, and the getters return them directly, so callers can edit
        /// their contents but cannot replace them.
        /// </summary>
        private List<Pair> pairs = new List<Pair>();
        private List<Point> points = new List<Point>();

    }
}
