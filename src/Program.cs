/*
 * Holds an empty entry point, so running the program does nothing.
 */
namespace Miscelanea
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
