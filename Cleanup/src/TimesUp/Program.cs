/*
 * Entry point whose Main returns at once without doing anything.
 */
namespace TimesUp
{
    class Program
    {
        static void Main()
        {
        }
    }
}
