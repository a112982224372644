/*
 * Copies a Pair's two variable-value properties into a new object that adds a deletion flag, which
 * starts cleared.
 */
namespace PairsGeneratorFree
{
    /// <summary>
    /// Пара Variable-Value для тестового случая 
    /// </summary>
    public class PairControl : Pair
    {
        public PairControl(Pair pair)
        {
           
            Var1 = pair.Var1;
            Val1 = pair.Val1;
            Var2 = pair.Var2;
            Val2 = pair.Val2;
            Deleted = false;
        }

        public bool Deleted { get; set; }
    }
}
