/*
 * Holds two variables with one value each, and defines equality so that a pair also matches its
 * mirror image, where the two variable-value sides are swapped. The default constructor sets every
 * property to an empty string.
 */
namespace PairsGeneratorFree
{
    public class Pair
    {
        public Pair()
        {
            this.Var1 = string.Empty;
            this.Val1 = string.Empty;
            this.Var2 = string.Empty;
            this.Val2 = string.Empty;
        }

        public Pair(string var1, string val1, string var2, string val2)
        {
            this.Var1 = var1;
            this.Val1 = val1;
            this.Var2 = var2;
            this.Val2 = val2;
        }

        public string Var1 { get; set; }
        public string Val1 { get; set; }
        public string Var2 { get; set; }
        public string Val2 { get; set; }

        public override bool Equals(object obj)
        {
            if (!(obj is Pair))
                return false;
            Pair p_obj = (obj as Pair);

            // The same order is tried first, then the swapped order. For example,
            // Pair("A","1","B","2") equals Pair("B","2","A","1") through the second branch,
            // because Var1 "A" matches the other's Var2 and Val1 "1" matches the other's Val2.
            if (this.Var1.Equals(p_obj.Var1) && this.Var2.Equals(p_obj.Var2))
                return this.Val1.Equals(p_obj.Val1) && this.Val2.Equals(p_obj.Val2);
            else if (this.Var1.Equals(p_obj.Var2) && this.Var2.Equals(p_obj.Var1))
                return this.Val1.Equals(p_obj.Val2) && this.Val2.Equals(p_obj.Val1);
            return false;            
        }

        /// <summary>
        /// Built from the fields that Equals compares, and combined with XOR so that the order of
        /// the two variables does not change it.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.Var1.GetHashCode() * 31 + this.Val1.GetHashCode()) ^
                (this.Var2.GetHashCode() * 31 + this.Val2.GetHashCode());
        }
    }
}
