/*
 * Empty internal class with only a default constructor; holds no state.
 */
namespace RENMENO.SDesign.System
{
    internal class Types
    {
        public Types()
        {
        }
    }
}
