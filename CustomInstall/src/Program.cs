/*
 * Defines an entry point whose Main ignores its arguments and returns immediately.
 */
namespace CustomInstall
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
