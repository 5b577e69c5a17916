/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace FenvoTix.Cashier.Logic
{
    public class EvaluatorItem
    {
        public EvaluatorItem()
        {
            
        }
    }
}
