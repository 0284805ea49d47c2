/*
 * Declares a type with no fields and a constructor that does nothing.
 */
namespace DrabeRa
{
    class Dashboard
    {
        public Dashboard()
        { }
    }
}
